/*
 * Reads an auth reply saved as JSON from the file named by the first argument, deserializes it
 * into Auth and prints the app, domain, token and user fields.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using ElbeLia;

namespace ReadAuth
{
    class Program
    {
        static void Main(string[] args)
        {
            Auth auth;
            using (var reply = File.OpenRead(args[0]))
            {
                auth = (Auth)new DataContractJsonSerializer(typeof(Auth)).ReadObject(reply);
            }
            // Missing data or user objects are replaced by fresh instances, so the prints run
            // without a null dereference.
            var data = auth.data ?? new AuthData();
            var user = data.user ?? new User();

            Console.WriteLine("c_app: " + data.c_app);
            Console.WriteLine("c_domain: " + data.c_domain);
            Console.WriteLine("token_id: " + data.token_id);
            Console.WriteLine("chatid: " + user.chatid);
            Console.WriteLine("userno: " + user.userno);
            Console.WriteLine("fullName: " + user.fullName);
        }
    }
}

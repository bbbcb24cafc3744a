/*
 * Checks that a nested JSON reply fills Auth, its data and its user by member name, and that the
 * assembly's mshtml.IHTMLEventObj interface carries the expected COM interface GUID and dispatch
 * IDs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Text;
using Xunit;

namespace ElbeLia.Tests
{
    public class Tests
    {
        [Fact]
        public void ReadsEveryValueOfTheReply()
        {
            // The user object sits inside data, which matches the auth.data.user path the
            // assertions read.
            var reply = "{\"data\":{\"c_app\":\"app\",\"c_domain\":\"dom\",\"token_id\":\"tok\","
                + "\"user\":{\"chatid\":\"c1\",\"userno\":\"42\",\"fullName\":\"Ann Lee\"}}}";
            var auth = (Auth)new DataContractJsonSerializer(typeof(Auth))
                .ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(reply)));

            Assert.Equal("app", auth.data.c_app);
            Assert.Equal("dom", auth.data.c_domain);
            Assert.Equal("tok", auth.data.token_id);
            Assert.Equal("c1", auth.data.user.chatid);
            Assert.Equal("42", auth.data.user.userno);
            Assert.Equal("Ann Lee", auth.data.user.fullName);
        }

        [Fact]
        public void EventObjectMatchesMshtml()
        {
            // Assembly.GetType returns null for an absent type, so a missing interface fails this
            // test with a NullReferenceException rather than an assertion.
            var type = typeof(Auth).Assembly.GetType("mshtml.IHTMLEventObj");

            Assert.Equal(new Guid("3050F32D-98B5-11CF-BB82-00AA00BDCE0B"), type.GUID);
            // Late-bound COM calls find members by these dispatch IDs, so each checked property
            // must keep its number.
            Assert.Equal(1003, type.GetProperty("ctrlKey").GetCustomAttribute<DispIdAttribute>().Value);
            Assert.Equal(1007, type.GetProperty("returnValue").GetCustomAttribute<DispIdAttribute>().Value);
            Assert.Equal(1008, type.GetProperty("cancelBubble").GetCustomAttribute<DispIdAttribute>().Value);
        }
    }
}

/*
 * Checks that Weaver replacements of core-library members apply only to calls made from classes
 * marked [WeaverMsCorlib], using ProfilerStandIn.CallFrom to simulate the calling method. It also
 * covers setter prologues, static-class targets, method-group targets, and the Direct API.
 * Finally, it checks that replacements are refused for types outside the core library and for a
 * generic arity that does not match.
 */
using System;
using System.Collections.Generic;
using CodeWeaverProfiler;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Telerik.CodeWeaver.Api;

namespace TelerikCodeWeaverApi.Tests
{
    /// <summary>
    /// Core-library calls made inside it are replaced by the replacements below.
    /// </summary>
    [WeaverMsCorlib]
    public class Clock
    {
        public DateTime Now() { return DateTime.Now; }
        public string Shout(string s) { return s.ToUpper(); }
        public int Distance(int x) { return Math.Abs(x); }
    }

    /// <summary>
    /// Balance and Limit log every body run, so a skipped setter leaves no entry. Region writes
    /// through Currency, so any run of its body would be visible there.
    /// </summary>
    public class Account
    {
        public List<string> Log = new List<string>();
        private decimal balance;
        public decimal Balance { get { return balance; } set { Log.Add("set " + value); balance = value; } }
        public decimal Limit { set { Log.Add("limit " + value); } }
        public static string Currency { get; set; }
        public static string Region { set { Currency = "region " + value; } }
        public int Bar(int x) { return x + 1; }
    }

    public static class Geometry
    {
        public static int Square(int x) { return x * x; }
    }

    [TestClass]
    public class ReplacementTests
    {
        private ProfilerStandIn profiler;

        [TestInitialize]
        public void AttachProfiler()
        {
            profiler = ProfilerStandIn.Attach();
        }


        [TestMethod]
        public void StaticCoreMemberIsReplacedInsideMarkedClasses()
        {
            var fixedNow = new DateTime(2020, 2, 29);
            // StartReplace returns the getter it replaced, and the test asserts it is
            // DateTime.Now's get method.
            var replaced = Weaver<DateTime>.ForStaticGet(() => DateTime.Now).StartReplace(() => fixedNow);

            var getNow = typeof(DateTime).GetProperty("Now").GetGetMethod();
            Assert.AreEqual(getNow, replaced);
            // The call is made as if from inside Clock.Now, a marked class, so it sees fixedNow
            // rather than the clock.
            Assert.AreEqual(fixedNow, profiler.CallFrom(typeof(Clock).GetMethod("Now"), getNow, null));
        }

        [TestMethod]
        public void InstanceCoreMemberIsReplacedInsideMarkedClasses()
        {
            Weaver<string>.ForFunc(s => s.ToUpper()).StartReplace(s => "<" + s + ">", null);

            var toUpper = typeof(string).GetMethod("ToUpper", Type.EmptyTypes);
            // The same ToUpper call returns "<abc>" when made from Clock.Shout and the real "ABC"
            // when made from this unmarked test class.
            Assert.AreEqual("<abc>", profiler.CallFrom(typeof(Clock).GetMethod("Shout"), toUpper, "abc"));
            Assert.AreEqual("ABC", profiler.CallFrom(typeof(ReplacementTests).GetMethod("AttachProfiler"), toUpper, "abc"));
        }

        [TestMethod]
        public void StaticClassMemberIsReachedThroughForStaticClass()
        {
            // Static classes cannot be type arguments in C#, so Weaver<object> with ForStaticClass
            // is the way to reach Math and Geometry.
            Weaver<object>.ForStaticClass(typeof(Math)).ForStaticFunc<int, int>(x => Math.Abs(x)).StartReplace(x => -1);
            Weaver<object>.ForStaticClass(typeof(Geometry)).AtStartOfFunc<int, int>(x => Geometry.Square(x)).InjectDelegate(
                new InjectPrologueFunc<object, int, int>((int x, object t, out bool skip) => { skip = true; return 0; }));

            Assert.AreEqual(-1, profiler.CallFrom(typeof(Clock).GetMethod("Distance"), typeof(Math).GetMethod("Abs", new[] { typeof(int) }), null, -5));
            Assert.AreEqual(0, profiler.Call(typeof(Geometry).GetMethod("Square"), null, 3));
        }

        [TestMethod]
        public void InstanceSetterPrologues()
        {
            var account = new Account();
            // The setter prologue answers true for negative values, so -5 never reaches the body
            // and only "set 5" is logged.
            Weaver<Account>.AtStartOfSet(a => a.Balance).Inject(value => value < 0);
            // Under ExecuteAndStop, the callback logs "seen 7" and Limit's body never writes
            // "limit 7".
            Weaver<Account>.AtStartOfSetOnly<decimal>((a, value) => a.Limit = value, FlowControl.ExecuteAndStop).Inject(value => account.Log.Add("seen " + value));

            profiler.Call(typeof(Account).GetProperty("Balance").GetSetMethod(), account, -5m);
            profiler.Call(typeof(Account).GetProperty("Balance").GetSetMethod(), account, 5m);
            profiler.Call(typeof(Account).GetProperty("Limit").GetSetMethod(), account, 7m);

            CollectionAssert.AreEqual(new[] { "set 5", "seen 7" }, account.Log);
        }

        [TestMethod]
        public void StaticSetterPrologues()
        {
            var seen = new List<string>();
            // Execute runs the callback and then the body, so "EUR" is both seen and stored in
            // Currency.
            Weaver<Account>.AtStartOfStaticSet(() => Account.Currency, FlowControl.Execute).Inject(value => seen.Add(value));
            // The prologue answers true for "none", so Region's body, which would overwrite
            // Currency with "region none", is skipped and "EUR" survives.
            Weaver<Account>.AtStartOfStaticSetOnly<string>(value => Account.Region = value).Inject(value => value == "none");

            profiler.Call(typeof(Account).GetProperty("Currency").GetSetMethod(), null, "EUR");
            profiler.Call(typeof(Account).GetProperty("Region").GetSetMethod(), null, "none");

            CollectionAssert.AreEqual(new[] { "EUR" }, seen);
            Assert.AreEqual("EUR", Account.Currency);
        }

        [TestMethod]
        public void UnsafeInjectionThroughAMethodGroup()
        {
            // The cast to Func<int, int> picks Bar as a method group. The prologue then skips
            // Bar's x + 1 and returns -x, which is -4 for 4.
            Weaver<Account>.AtStartOfUnsafe(a => (Func<int, int>)a.Bar).InjectDelegate(
                new InjectPrologueFunc<Account, int, int>((int x, Account a, out bool skip) => { skip = true; return -x; }));

            Assert.AreEqual(-4, profiler.Call(typeof(Account).GetMethod("Bar"), new Account(), 4));
        }

        [TestMethod]
        public void DirectInjectsADelegateAndAnInterceptor()
        {
            var square = typeof(Geometry).GetMethod("Square");
            // Square(3) is 9, and the epilogue adds 1, giving the 10 asserted below.
            Weaver.Direct(InjectionType.Epilogue).InjectDelegate(square, new InjectEpilogueFunc<object, int, int>((x, t, result) => result + 1));
            var getUtcNow = typeof(DateTime).GetProperty("UtcNow").GetGetMethod();
            var inMethod = typeof(Clock).GetMethod("Now");
            // The interceptor replaces the UtcNow getter only for calls made from Clock.Now.
            Weaver.Direct(InjectionType.InsteadOf).InjectInterceptor(inMethod, getUtcNow, new FuncEx<DateTime>(() => DateTime.MinValue));

            Assert.AreEqual(10, profiler.Call(square, null, 3));
            Assert.AreEqual(DateTime.MinValue, profiler.CallFrom(inMethod, getUtcNow, null));
        }

        [TestMethod]
        public void ReplacementsAreRefusedForTargetsOutsideTheCoreLibraryOrOfAnotherGenericArity()
        {
            // Account is not a core-library type, so the replacement is refused.
            var e = Assert.ThrowsException<WeaverException>(() => Weaver<Account>.ForFunc<int, int>((a, x) => a.Bar(x)).StartReplace((a, x) => 0, null));
            StringAssert.StartsWith(e.Message, "Type does not belong to mscorlib");
            // List<int>.Add is refused because of generic arity; the message reports the counts 0
            // and 1.
            e = Assert.ThrowsException<WeaverException>(() => Weaver<List<int>>.ForAction<int>((l, x) => l.Add(x)).StartReplace((l, x) => { }, null));
            Assert.AreEqual("generic argument count missmatch (0, 1)", e.Message);
        }
    }
}

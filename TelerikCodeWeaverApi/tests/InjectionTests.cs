/*
 * Exercises the prologue and epilogue builders of Weaver<T> on a nested Target class. Each test
 * first binds a callback to one method, then invokes that method through ProfilerStandIn and
 * checks Target.Calls or the returned value. The checks cover skipping, ExecuteAndStop flow
 * control, static targets and getters, safe epilogues that swallow exceptions, generic targets,
 * conflicting bindings, rejected lambdas, and a missing profiler.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using CodeWeaverProfiler;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Telerik.CodeWeaver.Api;

namespace TelerikCodeWeaverApi.Tests
{
    /// <summary>
    /// Each test injects into methods of its own, since bindings live for the whole AppDomain, and
    /// calls them through the profiler stand-in as woven code would run.
    /// </summary>
    [TestClass]
    public class InjectionTests
    {
        /// <summary>
        /// Pairs such as Act, ActFlow and ActEx have identical bodies so that each test can bind a
        /// distinct method. Calls records every body run, so a skipped body leaves no entry.
        /// </summary>
        public class Target
        {
            public List<string> Calls = new List<string>();
            public void Act(string s) { Calls.Add("Act " + s); }
            public void ActFlow(string s) { Calls.Add("ActFlow " + s); }
            public void ActEx(string s) { Calls.Add("ActEx " + s); }
            public int Add(int a, int b) { return a + b; }
            public int AddFlow(int a, int b) { return a + b; }
            public static int Twice(int x) { return 2 * x; }
            public static void Note(List<string> log) { log.Add("Note"); }
            public string Name { get { return "original"; } }
            public string FlowName { get { return "original"; } }
            internal string Hidden { get { return "original"; } }
            public static string Version { get { return "1.0"; } }
            public void Finish(string s) { Calls.Add("Finish " + s); }
            public void FinishSafe(string s) { Calls.Add("FinishSafe " + s); }
            public int Total(int a) { return a; }
            public int TotalSafe(int a) { return a; }
            public T Echo<T>(T value) { return value; }
            public void Conflict(string s) { }
            public void Unattached() { }
        }

        /// <summary>
        /// Replaced before every test by AttachProfiler, which matters because
        /// InjectingWithoutAProfilerIsRefused detaches it.
        /// </summary>
        private ProfilerStandIn profiler;
        private readonly Target target = new Target();

        [TestInitialize]
        public void AttachProfiler()
        {
            profiler = ProfilerStandIn.Attach();
        }

        /// <summary>
        /// Looks the method up by name only, so an overloaded name would throw
        /// AmbiguousMatchException. The call always goes to the shared target instance.
        /// </summary>
        private object Call(string method, params object[] args)
        {
            return profiler.Call(typeof(Target).GetMethod(method), target, args);
        }

        [TestMethod]
        public void ActionPrologueSkipsTheBodyWhenItAnswersTrue()
        {
            Weaver<Target>.AtStartOfAction<string>((t, s) => t.Act(s)).Inject(s => s == "skip");

            Call("Act", "skip");
            Call("Act", "run");

            CollectionAssert.AreEqual(new[] { "Act run" }, target.Calls);
        }

        [TestMethod]
        public void ActionPrologueWithExecuteAndStopAlwaysSkipsTheBody()
        {
            var seen = new List<string>();
            // With ExecuteAndStop, the void callback still records "a", but the body never runs,
            // so Calls stays empty.
            Weaver<Target>.AtStartOfAction<string>((t, s) => t.ActFlow(s), FlowControl.ExecuteAndStop).Inject(s => seen.Add(s));

            Call("ActFlow", "a");

            CollectionAssert.AreEqual(new[] { "a" }, seen);
            Assert.AreEqual(0, target.Calls.Count);
        }

        [TestMethod]
        public void ActionExPrologueGetsTheInstance()
        {
            Weaver<Target>.AtStartOfActionEx<string>((t, s) => t.ActEx(s)).Inject((t, s) => { t.Calls.Add("before " + s); return false; });

            Call("ActEx", "x");

            CollectionAssert.AreEqual(new[] { "before x", "ActEx x" }, target.Calls);
        }

        [TestMethod]
        public void FuncPrologueAnswersInsteadOfTheBodyWhenItSkips()
        {
            Weaver<Target>.AtStartOfFunc<int, int, int>((t, a, b) => t.Add(a, b)).InjectDelegate(
                new InjectPrologueFunc<Target, int, int, int>((int a, int b, Target t, out bool skip) => { skip = a < 0; return -1; }));

            // -5 < 0 sets skip, so the prologue's -1 is returned; for 5 the flag is false and the
            // body's 5 + 2 = 7 comes back.
            Assert.AreEqual(-1, Call("Add", -5, 2));
            Assert.AreEqual(7, Call("Add", 5, 2));
        }

        [TestMethod]
        public void FuncPrologueFlowControlDecidesWhetherTheBodyRuns()
        {
            // ExecuteAndStop makes the callback's 5 * 2 = 10 the result instead of the body's 5 +
            // 2 = 7.
            Weaver<Target>.AtStartOfFunc<int, int, int>((t, a, b) => t.AddFlow(a, b), FlowControl.ExecuteAndStop).Inject((a, b) => a * b);

            Assert.AreEqual(10, Call("AddFlow", 5, 2));
        }

        [TestMethod]
        public void StaticPrologues()
        {
            var log = new List<string>();
            // The action prologue returns false, so Note's body still runs after it and logs
            // "Note" after "prologue".
            Weaver<Target>.AtStartOfStaticAction<List<string>>(l => Target.Note(l)).Inject(l => { l.Add("prologue"); return false; });
            Weaver<Target>.AtStartOfStaticFunc<int, int>(x => Target.Twice(x)).InjectDelegate(
                new InjectPrologueFunc<Target, int, int>((int x, Target t, out bool skip) => { skip = true; return -x; }));

            profiler.Call(typeof(Target).GetMethod("Note"), null, log);

            CollectionAssert.AreEqual(new[] { "prologue", "Note" }, log);
            // 2 * 21 would be 42; the -21 shows that the prologue's -x replaced the body.
            Assert.AreEqual(-21, profiler.Call(typeof(Target).GetMethod("Twice"), null, 21));
        }

        [TestMethod]
        public void GetterPrologues()
        {
            Weaver<Target>.AtStartOfGet(t => t.Name).InjectDelegate(
                new InjectPrologueFunc<Target, string>((Target t, out bool skip) => { skip = true; return "woven"; }));
            Weaver<Target>.AtStartOfGet(t => t.FlowName, FlowControl.ExecuteAndStop).Inject(() => "flow");
            // Hidden is internal, so reaching its getter by reflection needs
            // BindingFlags.NonPublic and GetGetMethod(true).
            Weaver<Target>.AtStartOfGet(t => t.Hidden, FlowControl.ExecuteAndStop).Inject(() => "hidden");
            Weaver<Target>.AtStartOfStaticGet(() => Target.Version).InjectDelegate(
                new InjectPrologueFunc<Target, string>((Target t, out bool skip) => { skip = true; return "2.0"; }));

            Assert.AreEqual("woven", profiler.Call(typeof(Target).GetProperty("Name").GetGetMethod(), target));
            Assert.AreEqual("flow", profiler.Call(typeof(Target).GetProperty("FlowName").GetGetMethod(), target));
            Assert.AreEqual("2.0", profiler.Call(typeof(Target).GetProperty("Version").GetGetMethod(), null));
            Assert.AreEqual("hidden", profiler.Call(typeof(Target).GetProperty("Hidden", BindingFlags.NonPublic | BindingFlags.Instance).GetGetMethod(true), target));
        }

        [TestMethod]
        public void ActionEpiloguesRunAfterTheBodyAndSafeOnesSwallowTheirExceptions()
        {
            Weaver<Target>.AtEndOfAction<string>((t, s) => t.Finish(s)).Inject(s => { target.Calls.Add("after " + s); return false; });
            // The safe epilogue throws, yet the call still completes: FinishSafe's own entry stays
            // in Calls and no exception reaches the test.
            Weaver<Target>.AtEndOfActionSafe<string>((t, s) => t.FinishSafe(s)).Inject(s => { throw new InvalidOperationException(); });

            Call("Finish", "a");
            Call("FinishSafe", "b");

            CollectionAssert.AreEqual(new[] { "Finish a", "after a", "FinishSafe b" }, target.Calls);
        }

        [TestMethod]
        public void FuncEpiloguesReplaceTheResultAndSafeOnesKeepItOnAnException()
        {
            Weaver<Target>.AtEndOfFunc<int, int>((t, a) => t.Total(a)).Inject((a, result) => result * 10);
            Weaver<Target>.AtEndOfFuncSafe<int, int>((t, a) => t.TotalSafe(a)).Inject((a, result) => { throw new InvalidOperationException(); });

            Assert.AreEqual(30, Call("Total", 3));
            // TotalSafe's epilogue throws, so the body's result of 3 is returned instead of an
            // exception.
            Assert.AreEqual(3, Call("TotalSafe", 3));
        }

        [TestMethod]
        public void GenericTargetIsClosedPerCall()
        {
            Weaver<Target>.AtStartOfFunc<int, int>((t, x) => t.Echo(x)).InjectDelegate(
                new InjectPrologueFunc<Target, int, int>((int x, Target t, out bool skip) => { skip = true; return x + 1000; }));

            // The binding is made through Echo closed to int, and the call goes to Echo's int
            // instantiation, which returns 5 + 1000 = 1005.
            Assert.AreEqual(1005, profiler.Call(typeof(Target).GetMethod("Echo").MakeGenericMethod(typeof(int)), target, 5));
            // Checks that Bindings.TryGetDelegate returns null for the first recorded binding's
            // key when asked with the type list (int, int).
            Assert.IsNull(Bindings.TryGetDelegate(profiler.Bindings[0].BindingKey, new[] { typeof(int), typeof(int) }));
        }

        [TestMethod]
        public void ConflictingEpiloguesAreRefused()
        {
            Weaver<Target>.AtEndOfAction<string>((t, s) => t.Conflict(s)).Inject(s => false);

            // A Safe epilogue on a method that already has a plain epilogue is refused with the
            // "conflicting binding" message.
            var e = Assert.ThrowsException<WeaverException>(() => Weaver<Target>.AtEndOfActionSafe<string>((t, s) => t.Conflict(s)).Inject(s => false));
            Assert.AreEqual("conflicting binding", e.Message);
        }

        [TestMethod]
        public void UnrecognisedLambdasAreRefused()
        {
            // t => 5 names no method, and injecting it ends in ArgumentNullException; t => null is
            // refused by AtStartOfUnsafe itself, before any Inject call.
            Assert.ThrowsException<ArgumentNullException>(() => Weaver<Target>.AtStartOfFunc(t => 5).InjectDelegate(
                new InjectPrologueFunc<Target, int>((Target t, out bool skip) => { skip = false; return 0; })));
            var e = Assert.ThrowsException<WeaverException>(() => Weaver<Target>.AtStartOfUnsafe<Action>(t => null));
            Assert.AreEqual("cannot recognize expression", e.Message);
        }

        [TestMethod]
        public void InjectingWithoutAProfilerIsRefused()
        {
            // Detaching leaves no profiler, so the Inject below fails; the next test's
            // AttachProfiler restores it.
            ProfilerStandIn.Detach();

            var e = Assert.ThrowsException<WeaverException>(() => Weaver<Target>.AtStartOfAction(t => t.Unattached()).Inject(() => false));
            Assert.AreEqual("cannot initialize ICodeWeaverProfiler interface", e.Message);
        }

        [TestMethod]
        public void TheTrialCheckStaysAsWritten()
        {
            // Expects a non-trial state: not expired, and -1 reported as days left.
            Assert.IsFalse(TrialVersionManager.IsTrial);
            Assert.IsFalse(TrialVersionManager.IsExpired());
            Assert.AreEqual(-1, TrialVersionManager.GetTrialDaysLeft());
        }
    }
}

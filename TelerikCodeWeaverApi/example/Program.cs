using System;
using System.Reflection;
using CodeWeaverProfiler;
using Telerik.CodeWeaver.Api;

namespace Example
{
    /// <summary>
    /// Injects a prologue and an epilogue into Price.Total and replaces DateTime.Now inside this
    /// class, calls them as the woven methods run (through the profiler stand-in) and prints the
    /// results and what the profiler was told.
    /// </summary>
    [WeaverMsCorlib]
    public class Price
    {
        public decimal Total(decimal amount, int quantity)
        {
            return amount * quantity;
        }

        public DateTime Stamp()
        {
            return DateTime.Now;
        }

        public static void Main()
        {
            var profiler = ProfilerStandIn.Attach();
            var total = typeof(Price).GetMethod("Total");
            var price = new Price();

            Console.WriteLine("before weaving: Total(2.50, 4) = {0}", profiler.Call(total, price, 2.50m, 4));

            // A prologue that answers 0 for an order of nothing, without running the body.
            Weaver<Price>.AtStartOfFunc<decimal, int, decimal>((p, amount, quantity) => p.Total(amount, quantity)).InjectDelegate(
                new InjectPrologueFunc<Price, decimal, int, decimal>((decimal amount, int quantity, Price p, out bool skip) =>
                {
                    skip = quantity <= 0;
                    return 0m;
                }));
            // An epilogue that takes 10% off orders of ten or more.
            Weaver<Price>.AtEndOfFunc<decimal, int, decimal>((p, amount, quantity) => p.Total(amount, quantity)).Inject(
                (amount, quantity, result) => quantity >= 10 ? result * 0.9m : result);

            Console.WriteLine("woven: Total(2.50, 4) = {0}", profiler.Call(total, price, 2.50m, 4));
            Console.WriteLine("woven: Total(2.50, 0) = {0}", profiler.Call(total, price, 2.50m, 0));
            Console.WriteLine("woven: Total(2.50, 10) = {0}", profiler.Call(total, price, 2.50m, 10));

            // A replacement of DateTime.Now in every method of the classes marked [WeaverMsCorlib].
            var now = Weaver<DateTime>.ForStaticGet(() => DateTime.Now).StartReplace(() => new DateTime(2026, 1, 1));
            Console.WriteLine("woven: DateTime.Now inside Stamp() = {0:yyyy-MM-dd}", profiler.CallFrom(typeof(Price).GetMethod("Stamp"), (MethodBase)now, null));

            Console.WriteLine("the profiler was told:");
            foreach (var binding in profiler.Bindings)
            {
                Console.WriteLine("  AddBinding {0}  invoke signature {1}", binding.BindingKey, binding.InvokeSignature);
            }
            foreach (var interception in profiler.Interceptions)
            {
                Console.WriteLine("  AddInterception in method {0}: {1}.{2} -> {3}.{4}", interception.InMethodToken,
                    interception.TargetTypeName, interception.TargetMethodName, interception.InterceptorTypeName, interception.InvokeMethodName);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using CommonServiceLocator;
using Xunit;

namespace POS.Tests.Print
{
    /// <summary>The print tests set the process's service locator, so they run apart from the tests that set it too.</summary>
    [CollectionDefinition("Print", DisableParallelization = true)]
    public class PrintCollection
    {
    }

    /// <summary>
    /// Where the spooler stand-in (stubs/winspool) writes, the print preview (it needs the CUPS printers of
    /// stubs/printers/start.sh), and the data services the print classes resolve through ServiceLocator.
    /// </summary>
    static class PrintEnvironment
    {
        public static readonly string Root = FindRoot();
        public static readonly string Work = Path.Combine(Path.GetTempPath(), "pos-print-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string Spool = Path.Combine(Work, "spool");

        static PrintEnvironment()
        {
            Directory.CreateDirectory(Work);
            Environment.SetEnvironmentVariable("WINSPOOL_DIR", Spool);
        }

        /// <summary>The till's culture: amounts read 1 234,50 Kč.</summary>
        public static void Czech()
        {
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("cs-CZ");
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                dir = dir.Parent;
            return dir.FullName;
        }

        public static void Services(params object[] services)
        {
            var locator = new Locator(services);
            ServiceLocator.SetLocatorProvider(() => locator);
        }

        /// <summary>The raw documents the spooler stand-in wrote for a printer after the given count.</summary>
        public static byte[][] RawJobs(string printer, int after)
        {
            Assert.False(string.IsNullOrEmpty(printer), "no default printer: run stubs/printers/start.sh");
            string dir = Path.Combine(Spool, printer);
            if (!Directory.Exists(dir))
                return new byte[0][];
            return Directory.GetFiles(dir, "*.prn").OrderBy(p => p).Skip(after).Select(File.ReadAllBytes).ToArray();
        }

        /// <summary>The pages of a document as its print preview renders them (96 dpi bitmaps).</summary>
        public static Bitmap[] Preview(PrintDocument document)
        {
            Assert.True(document.PrinterSettings.IsValid, "no printer " + document.PrinterSettings.PrinterName + ": run stubs/printers/start.sh");
            var controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            return controller.GetPreviewPageInfo().Select(p => (Bitmap)p.Image).ToArray();
        }

        private class Locator : ServiceLocatorImplBase
        {
            private readonly object[] _services;

            public Locator(object[] services)
            {
                _services = services;
            }

            protected override object DoGetInstance(Type serviceType, string key)
            {
                return _services.First(serviceType.IsInstanceOfType);
            }

            protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
            {
                return _services.Where(serviceType.IsInstanceOfType);
            }
        }
    }

    /// <summary>
    /// A data service of type T that answers the named members with the given functions (of the call's arguments);
    /// Dispose does nothing and any other member throws.
    /// </summary>
    class Fake<T> : RealProxy
    {
        private readonly Dictionary<string, Func<object[], object>> _members = new Dictionary<string, Func<object[], object>>();

        public Fake() : base(typeof(T))
        {
        }

        public Fake<T> On(string member, Func<object[], object> answer)
        {
            _members[member] = answer;
            return this;
        }

        public T Object
        {
            get { return (T)GetTransparentProxy(); }
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            Func<object[], object> answer;
            if (call.MethodName == "Dispose")
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            if (!_members.TryGetValue(call.MethodName, out answer))
                return new ReturnMessage(new NotSupportedException(typeof(T).Name + "." + call.MethodName), call);
            return new ReturnMessage(answer(call.Args), null, 0, call.LogicalCallContext, call);
        }
    }
}

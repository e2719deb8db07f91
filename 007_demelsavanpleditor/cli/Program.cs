/*
 * Loads the demelsavanpleditor assembly and collects its types that have a static main(string[]).
 * It picks one by the first argument and invokes it with the remaining arguments. The return value
 * is 1 when no class matches or main throws, otherwise 0.
 */
using System;
using System.Linq;
using System.Reflection;

namespace de.melsavan.pleditor.cli
{
    /// <summary>
    /// Runs the Java-style main(string[]) of a class of the PL-Editor, named by its full or simple
    /// name, with the remaining arguments: demelsavanpleditor.Cli EdtNormalizer file.edt -noid
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            Assembly library = Assembly.Load("demelsavanpleditor");
            var mains = library.GetTypes()
                .Where(t => t.GetMethod("main", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(string[]) }, null) != null)
                .ToList();
            // A full-name match wins over a simple-name match. If several types share a simple
            // name, the first in GetTypes order is used; no arguments gives null.
            Type target = args.Length == 0 ? null : mains.FirstOrDefault(t => t.FullName == args[0]) ?? mains.FirstOrDefault(t => t.Name == args[0]);
            if (target == null)
            {
                // Usage goes to standard error, followed by the simple names of all runnable
                // classes in sorted order.
                Console.Error.WriteLine("Aufruf: demelsavanpleditor.Cli <Klasse> [Argumente]");
                Console.Error.WriteLine("Klassen: " + string.Join(", ", mains.Select(t => t.Name).OrderBy(n => n)));
                return 1;
            }
            try
            {
                target.GetMethod("main", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(string[]) }, null)
                    .Invoke(null, new object[] { args.Skip(1).ToArray() });
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps what main throws, so the inner exception is printed in Java
                // stack-trace form.
                java.lang.Throwable.instancehelper_printStackTrace(e.InnerException);
                return 1;
            }
            finally
            {
                // The Java output streams are flushed on every path, so text buffered by main is
                // written out even after an error.
                java.lang.System.@out.flush();
                java.lang.System.err.flush();
            }
            return 0;
        }
    }
}

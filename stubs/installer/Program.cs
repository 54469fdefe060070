// Stand-in for the Windows installer host that calls the program's custom action (CustomAction, an Installer).
// Usage: mono Installer.exe /ParaReset=1 /dir=<the program's folder>   (the arguments as CustomActionData passes them)
using System.Collections;
using System.Configuration.Install;

namespace SketchBookSan.Stubs
{
    static class Program
    {
        static void Main(string[] args)
        {
            // each "/name=value" becomes Context.Parameters[name] = value (Mono's InstallContext(log, args) keeps the
            // "/" in the name and turns "1" into "true", so the arguments are split here as the Windows host does)
            var context = new InstallContext();
            foreach (string arg in args)
            {
                int eq = arg.IndexOf('=');
                context.Parameters[arg.Substring(1, eq - 1)] = arg.Substring(eq + 1);
            }
            new CustomAction { Context = context }.Install(new Hashtable());
        }
    }
}

/*
 * Runs CustomAction.Install in a fresh temporary folder, passing the ParaReset and dir parameters
 * directly. It checks that "1" writes duo.txt with a reset request, and that "0" leaves the folder
 * empty.
 */
using System.Collections;
using System.Configuration.Install;
using System.IO;
using Xunit;

namespace SketchBookSan.Tests
{
    public class CustomActionTests
    {
        /// <summary>
        /// Returns the folder so the caller can inspect whatever Install wrote there.
        /// </summary>
        static string RunInstall(string paraReset)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            var action = new CustomAction();
            action.Context = new InstallContext();
            action.Context.Parameters["ParaReset"] = paraReset;
            action.Context.Parameters["dir"] = dir;
            action.Install(new Hashtable());
            return dir;
        }

        [Fact]
        public void ParaReset1_WritesResetRequest_ParaReset0_WritesNothing()
        {
            string dir = RunInstall("1");
            Assert.StartsWith("ParamReset,True", File.ReadAllText(Path.Combine(dir, "duo.txt")));

            Assert.Empty(Directory.GetFiles(RunInstall("0")));
        }
    }
}

/*
 * Checks the program's embedded resources and settings. Every Resources member named in the
 * sources must yield a bitmap or a non-empty string. The I/O dialog must get its title and a real
 * layout. A setting saved on a fresh instance must survive a reload without emptying the others.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SketchBookSan.Properties;
using SketchBookSan.UserForm;
using Xunit;

namespace SketchBookSan.Tests
{
    /// <summary>
    /// The embedded resources of the program and its dialogs, and the settings kept across a save.
    /// </summary>
    public class ResourceTests
    {
        [Fact]
        public void EveryResourceTheCodeUsesIsThere()
        {
            // The names are read from the program's sources, as the code outside the designer uses them.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "SketchBookSan", "src"))) dir = Path.GetDirectoryName(dir);
            // The designer file is left out because it declares every resource, so scanning it
            // would prove nothing about the names the code actually uses.
            var names = Directory.GetFiles(Path.Combine(dir, "SketchBookSan", "src"), "*.cs", SearchOption.AllDirectories)
                .Where(f => Path.GetFileName(f) != "Resources.Designer.cs")
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"\bResources\.(\w+)").Cast<Match>().Select(m => m.Groups[1].Value))
                .Distinct().ToList();
            var props = names.Select(n => typeof(Resources).GetProperty(n, BindingFlags.Public | BindingFlags.Static))
                .Where(p => p != null && (p.PropertyType == typeof(string) || p.PropertyType == typeof(Bitmap))).ToList();
            // Names that are not string or Bitmap properties are dropped, and the floor of 300
            // keeps the test from passing on a scan that found almost nothing.
            Assert.True(props.Count >= 300);
            foreach (var p in props)
            {
                object v = p.GetValue(null);
                Assert.True(v is Bitmap || (v is string s && s != ""), p.Name);
            }
        }

        [Fact]
        public void DialogIsLaidOutFromItsResources()
        {
            using (var f = new Form_IO(null))
            {
                var all = new List<Control>();
                var todo = new Stack<Control>(f.Controls.Cast<Control>());
                // Depth-first walk with an explicit stack, so controls nested in panels or group
                // boxes are checked too.
                while (todo.Count > 0) { var c = todo.Pop(); all.Add(c); foreach (Control k in c.Controls) todo.Push(k); }
                Assert.Equal("I/O monitor", f.Text);
                // More than half the controls must sit at distinct locations; for example, 10
                // controls need at least 6, so controls piled at one point fail.
                Assert.True(all.Select(c => c.Location).Distinct().Count() > all.Count / 2);
                Assert.All(all.Where(c => c is Button), c => Assert.True(c.Width > 0 && c.Parent.ClientRectangle.Contains(c.Bounds), c.Name));
            }
        }

        [Fact]
        public void SettingsKeepTheirValuesAcrossASave()
        {
            // A fresh instance touches only the one setting, the case in which Mono emptied the others.
            var s = new Settings();
            s.FolderOS_LogStampFile = Path.GetTempPath();
            s.Save();
            s.Reload();
            Assert.Equal(Path.GetTempPath(), s.FolderOS_LogStampFile);
            Assert.NotEqual("", s.FolderDefoFont1);
        }
    }
}

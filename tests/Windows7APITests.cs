/*
 * Loads Windows7API.exe from the build output folder and reads the keys of its embedded .resources
 * streams. The tests assert that Icona.ico sits beside the executable and that the resources hold
 * a window1.baml entry and a Back___Previous entry.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources.Extensions;
using Xunit;

namespace Windows7API.Tests
{
    public class Windows7APITests
    {
        // Cartella di uscita del programma, costruito prima dei test
        private static readonly string output = Path.Combine(System.AppContext.BaseDirectory, "../../../../src/bin/Debug/net48");

        /// <summary>
        /// Returns every key of the manifest resource stream named by resources, for example
        /// Windows7API.g.resources, in the order the reader enumerates them.
        /// </summary>
        private static List<string> Keys(string resources)
        {
            Assembly program = Assembly.LoadFrom(Path.Combine(output, "Windows7API.exe"));
            List<string> keys = new List<string>();
            IDictionaryEnumerator entry = new DeserializingResourceReader(program.GetManifestResourceStream(resources)).GetEnumerator();
            while (entry.MoveNext())
            {
                keys.Add((string)entry.Key);
            }
            return keys;
        }

        [Fact]
        public void StartOpensWindow1WithIconaBesideTheProgram()
        {
            Assert.True(File.Exists(Path.Combine(output, "Icona.ico")));
            Assert.Contains("window1.baml", Keys("Windows7API.g.resources"));
        }

        [Fact]
        public void ProgressFindsTheErrorOverlayIcon()
        {
            Assert.Contains("Back___Previous", Keys("Windows7API.Properties.Resources.resources"));
        }
    }
}

using System;
using System.IO;
using System.Reflection;

namespace TALVEBEX
{
    /// <summary>
    /// Lets the program load assemblies that sit beside it as plain files.
    /// </summary>
    public static class LoadResoureDll
    {
        /// <summary>
        /// Registers an AssemblyResolve handler that loads a requested assembly from the program
        /// folder's files matching <paramref name="pattern"/>.
        /// </summary>
        public static void RegistDLL(string pattern)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
            {
                string name = new AssemblyName(args.Name).Name;
                foreach (string file in Directory.GetFiles(folder, pattern))
                {
                    if (string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                    {
                        return Assembly.LoadFrom(file);
                    }
                }
                return null;
            };
        }
    }
}

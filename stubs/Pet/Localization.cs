// Stand-in for the testing shell's framework: a module's strings and their loader.
using System.Collections.Generic;
using System.IO;

namespace Pet.Core.Base
{
    public class Localization
    {
        public List<string> AlgForm = new List<string>();
        public Dictionary<string, string> AlgFormKeyValue = new Dictionary<string, string>();
        public List<string> AlgPrefForm = new List<string>();
        public List<string> ResForm = new List<string>();
        public List<string> ResPref = new List<string>();
        public List<string> ReportParam = new List<string>();

        /// <summary>
        /// Reads a strings file: a "[Name]" line opens the list of that name, each following
        /// line is one entry ("Key=Text" in a dictionary); blank lines and "#" lines are skipped.
        /// </summary>
        public static T Load<T>(string file) where T : Localization, new()
        {
            var loc = new T();
            object list = null;
            foreach (var line in File.ReadAllLines(file))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    var field = typeof(Localization).GetField(line.Substring(1, line.Length - 2));
                    if (field == null)
                        throw new InvalidDataException("Unknown list " + line + " in " + file);
                    list = field.GetValue(loc);
                }
                else if (list is List<string> strings)
                    strings.Add(line);
                else
                {
                    var pair = line.Split(new[] { '=' }, 2);
                    ((Dictionary<string, string>)list)[pair[0]] = pair[1];
                }
            }
            return loc;
        }
    }
}

using System.Collections;
using System.IO;

namespace readWriteCfg
{
	// Reads and writes the cfg files,
	// one "key=value" setting a line
	class cfg
	{
		// Returns the settings found in
		// the file as a Hashtable
		public static Hashtable read(string path) {
			Hashtable values = new Hashtable();
			foreach (string line in File.ReadAllLines(path)) {
				int i = line.IndexOf('=');
				// A line without '=' throws here, and a repeated key keeps its last value.
				values[line.Substring(0, i)] = line.Substring(i + 1);
			}
			return values;
		}
		// Writes the settings back to the file
		public static void save(Hashtable values, string path) {
			using (StreamWriter file = new StreamWriter(path)) {
				// Lines come out in Hashtable order, not the file's.
				foreach (DictionaryEntry value in values)
					file.WriteLine(value.Key + "=" + value.Value);
			}
		}
	}
}

/*
 * Loads key/value pairs from a text file under the app's persistent data folder into a dictionary
 * and writes them back out. The typed getters fall back to a default for a missing key. Numbers
 * and vectors go through the invariant culture both ways, so a file saved under one locale reads
 * back under another.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

// key=value lines in Archives/<path>.txt
public class IniFile {
    Dictionary<string, string> values = new Dictionary<string, string>();

    public IniFile(string path) {
        string file = get_file_path(path);
        if (File.Exists(file)) {
            foreach (string line in File.ReadAllLines(file)) {
                int idx = line.IndexOf('=');
                // The line is split at the first '=', so a value may contain '='. Lines with no
                // '=', or that start with it, are skipped, and a repeated key keeps its last
                // value.
                if (idx > 0) {
                    values[line.Substring(0, idx)] = line.Substring(idx + 1);
                }
            }
        }
    }

    static string get_file_path(string path) {
        return Application.persistentDataPath + "/Archives/" + path + ".txt";
    }

    public string get(string key) {
        return get(key, string.Empty);
    }

    public string get(string key, string default_value) {
        string value;
        return values.TryGetValue(key, out value) ? value : default_value;
    }

    public int get(string key, int default_value) {
        string value;
        // The value is parsed as a double and then truncated, so a stored 3.7 reads as 3 and -3.7
        // as -3.
        return values.TryGetValue(key, out value) ? (int)double.Parse(value, CultureInfo.InvariantCulture) : default_value;
    }

    public float get(string key, float default_value) {
        string value;
        return values.TryGetValue(key, out value) ? float.Parse(value, CultureInfo.InvariantCulture) : default_value;
    }

    public double get(string key, double default_value) {
        string value;
        return values.TryGetValue(key, out value) ? double.Parse(value, CultureInfo.InvariantCulture) : default_value;
    }

    public bool get(string key, bool default_value) {
        string value;
        // This matches set, where Convert.ToString writes true as True, which bool.Parse reads
        // back.
        return values.TryGetValue(key, out value) ? bool.Parse(value) : default_value;
    }

    public Vector3 getVector3(string key) {
        string value;
        if (!values.TryGetValue(key, out value)) {
            return Vector3.zero;
        }
        // A missing key gives zero. Otherwise the value needs at least three comma-separated
        // numbers, as set writes for a Vector3.
        string[] xyz = value.Split(',');
        return new Vector3(float.Parse(xyz[0], CultureInfo.InvariantCulture), float.Parse(xyz[1], CultureInfo.InvariantCulture), float.Parse(xyz[2], CultureInfo.InvariantCulture));
    }

    public void set(string key, object value) {
        if (value is Vector3) {
            Vector3 v = (Vector3)value;
            values[key] = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", v.x, v.y, v.z);
        } else {
            values[key] = System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    public void clear() {
        values.Clear();
    }

    public void save(string path, bool append) {
        List<string> lines = new List<string>();
        foreach (KeyValuePair<string, string> pair in values) {
            lines.Add(pair.Key + "=" + pair.Value);
        }
        // Appending puts the current pairs after what the file already holds, so existing keys
        // appear again; on the next load the constructor keeps the last one.
        if (append) {
            File.AppendAllLines(get_file_path(path), lines);
        } else {
            File.WriteAllLines(get_file_path(path), lines);
        }
    }
}

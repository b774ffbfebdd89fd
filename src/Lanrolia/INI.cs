using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Lanrolia
{
    /* Value in INI node */
    public class INIValue
    {
        public string Name;
        public string Value;
        public string Comment;

        public INIValue(string name, string value)
        {
            Name = name;
            Value = value;
            Comment = null;
        }
    } // INI Value
    /* Node in INI file */
    public class ININode
    {
        public string Name;
        public string Comment;
        public List<INIValue> Values;

        public ININode(string name, string comment)
        {
            Name = name;
            Comment = comment;
            Values = new List<INIValue>();
        }
        /// <summary>
        /// The comment starts as null, so ToString shows only the name.
        /// </summary>
        public ININode(string name)
            : this(name, "NULL")
        { Comment = null; }
        public ININode(string name, List<INIValue> values)
            : this(name)
        { Values = values; }
        public ININode()
            : this("Unnamed") { }

        /// <summary>
        /// Access to node values by name.
        /// </summary>
        public string this[string vName]
        {
            get
            {
                int c = findIndex(vName);
                if (c < 0) return null;
                return this[c];
            }
            set
            {
                // When the name is missing, c is -1 and the list throws
                // ArgumentOutOfRangeException. Use SetValue to add a value instead.
                int c = findIndex(vName);
                this[c] = value;
            }
        }
        /// <summary>
        /// Acess ti node values by index.
        /// </summary>
        public string this[int vId]
        {
            get { return Values[vId].Value; }
            set { Values[vId].Value = value; }
        }
        private int findIndex(string name)
        {
            if (Values != null)
            {
                for (int c = 0; c < Values.Count; c++)
                    if (Values[c].Name == name)
                        return c;
            }
            return -1;
        }

        public override string ToString()
        {
            string ret = Name;
            if (Comment != null) ret += " (" + Comment + ")";
            return ret;
        }

        /// <summary>
        /// Removes one value from node.
        /// </summary>
        public void RemoveValue(string valueName)
        {
            // Throws ArgumentOutOfRangeException when the name is missing.
            Values.RemoveAt(findIndex(valueName));
        }
        /// <summary>
        /// Check existance of value.
        /// </summary>
        public bool IsValueExists(string valueName)
        {
            return findIndex(valueName) != -1;
        }

        /// <summary>
        /// Return value of value or default value.
        /// </summary>
        public string GetValue(string valueName, string defaultValue)
        {
            if (IsValueExists(valueName))
                return this[valueName];
            else
                return defaultValue;
        }
        /// <summary>
        /// Set value of, or create value with given name.
        /// </summary>
        public void SetValue(string valueName, string newValue)
        {
            if (!IsValueExists(valueName))
                AddValue(valueName, newValue);
            else
                this[valueName] = newValue;
        }

        /// <summary>
        /// Add new value to node.
        /// </summary>
        public int AddValue(string name, string value)
        {
            // Keys must be unique within a section. AddListValue does not check this, so list
            // values may repeat.
            if (IsValueExists(name)) throw new ArgumentException(
                "Value with same key is already exists.");
            Values.Add(new INIValue(name, value));
            return findIndex(name);
        }
        /// <summary>
        /// Adds value in spec. format for uniqued value array.
        /// </summary>
        public void AddListValue(string value)
        {
            Values.Add(new INIValue(value, String.Empty));
        }
        /// <summary>
        /// Return comment of value by index.
        /// </summary>
        public string GetComment(int valueId)
        {
            return Values[valueId].Comment;
        }
        /// <summary>
        /// Return comment of value.
        /// </summary>
        public string GetComment(string valueName)
        {
            return GetComment(findIndex(valueName));
        }
        /// <summary>
        /// Set comment of value at index.
        /// </summary>
        public void SetComment(int valueId, string newComment)
        {
            Values[valueId].Comment = newComment;
        }
        /// <summary>
        /// Set comment of value with nimed key.
        /// </summary>
        public void SetComment(string valueName, string newComment)
        {
            SetComment(findIndex(valueName), newComment);
        }
        /// <summary>
        /// Renames value at index.
        /// </summary>
        public void RenameValue(int valueId, string newName)
        {
            Values[valueId].Name = newName;
        }
        /// <summary>
        /// Renames value with key name.
        /// </summary>
        public void RenameValue(string oldValueName, string newName)
        {
            RenameValue(findIndex(oldValueName), newName);
        }

        /// <summary>
        /// The typed setters and getters format and parse with the current culture. A file written
        /// under one culture may fail to parse under another, for example when floats use ','
        /// instead of '.'.
        /// </summary>
        public void SetBoolean(string vName, bool value)
        {
            SetValue(vName, value.ToString());
        }
        public void SetFloat(string vName, float value)
        {
            SetValue(vName, value.ToString());
        }
        public void SetInt(string vName, int value)
        {
            SetValue(vName, value.ToString());
        }
        public void SetDateTime(string vName, DateTime value)
        {
            SetValue(vName, value.ToString());
        }

        public bool GetBoolean(int vId)
        {
            return Boolean.Parse(this[vId]);
        }
        public bool GetBoolean(string vName, bool defaultValue)
        {
            // The default is converted to a string and parsed back, so a stored value that cannot
            // be parsed throws instead of returning the default.
            return Boolean.Parse(GetValue(vName, defaultValue.ToString()));
        }
        public float GetFloat(int vId)
        {
            return float.Parse(this[vId]);
        }
        public float GetFloat(string vName, float defaultValue)
        {
            return float.Parse(GetValue(vName, defaultValue.ToString()));
        }
        public int GetInt(int vId)
        {
            return int.Parse(this[vId]);
        }
        public int GetInt(string vName, int defaultValue)
        {
            return int.Parse(GetValue(vName, defaultValue.ToString()));
        }
        public DateTime GetDateTime(int vId)
        {
            return DateTime.Parse(this[vId]);
        }
        public DateTime GetDateTime(string vName, DateTime defaultValue)
        {
            return DateTime.Parse(GetValue(vName, defaultValue.ToString()));
        }
    } // INI Node
    public class INIFile
    {
        /// <summary>
        /// Values that are not belongs to any node.
        /// </summary>
        public ININode Head;
        /// <summary>
        /// INI nodes.
        /// </summary>
        public List<ININode> Nodes;

        /// <summary>
        /// New epty INI file.
        /// </summary>
        public INIFile()
        {
            Nodes = new List<ININode>();
            Head = new ININode();
        }
        /// <summary>
        /// Head is left null here. Save skips a null Head.
        /// </summary>
        public INIFile(List<ININode> nodes)
        {
            Nodes = nodes;
            Head = null;
        }

        /// <summary>
        /// Acess to node of file by index.
        /// </summary>
        public ININode this[int nodeId]
        {
            get { return Nodes[nodeId]; }
            set { Nodes[nodeId] = value; }
        }
        /// <summary>
        /// Access to node of file by name.
        /// If file has node with same name, return only first.
        /// </summary>
        public ININode this[string nodeName]
        {
            get { return this[nodeName, 0]; }
            set { this[nodeName, 0] = value; }
        }
        /// <summary>
        /// Acess to node of file by name and number.
        /// </summary>
        public ININode this[string nodeName, int number]
        {
            get
            {
                int c = findIndex(nodeName, number);
                if (c < 0) throw new IndexOutOfRangeException(
                    String.Format("Node '{0}'#{1} not found", nodeName, number));
                return Nodes[c];
            }
            set
            {
                int c = findIndex(nodeName, number);
                if (c < 0) throw new IndexOutOfRangeException(
                    String.Format("Node '{0}'#{1} not found", nodeName, number));
                Nodes[c] = value;
            }
        }

        /// <summary>
        /// skipMatches is the zero-based occurrence of the name: 0 selects the first section with
        /// that name, 1 the second, and so on. The method returns -1 when there are fewer matches.
        /// </summary>
        private int findIndex(string name, int skipMatches)
        {
            int matchs = 0;
            for (int c = 0; c < Nodes.Count; c++)
            {
                if (Nodes[c].Name == name)
                {
                    if (matchs == skipMatches) return c;
                    matchs++;
                }
            }
            return -1;
        }

        /// <summary>
        /// Removes first node with same name.
        /// </summary>
        public void RemoveNode(string nodeName)
        {
            RemoveNode(nodeName, 0);
        }
        /// <summary>
        /// Removes node with same name and numnber.
        /// </summary>
        public void RemoveNode(string nodeName, int numnber)
        {
            Nodes.RemoveAt(findIndex(nodeName, numnber));
        }
        /// <summary>
        /// Checking first node's exists with same name.
        /// </summary>
        public bool IsNodeExists(string nodeName)
        {
            return IsNodeExists(nodeName, 0);
        }
        /// <summary>
        /// Checking node's existanse with same name and number.
        /// </summary>
        public bool IsNodeExists(string nodeName, int number)
        {
            return findIndex(nodeName, number) != -1;
        }

        /// <summary>
        /// Add new node to file.
        /// </summary>
        public ININode AddNode(string name, string comment)
        {
            Nodes.Add(new ININode(name, comment));
            // The new section is the last one with this name, so its occurrence number is its
            // count minus one. This also works when the name is a duplicate.
            return Nodes[findIndex(name,
                GetCountOfNodesWithName(name) - 1)];
        }
        public ININode AddNode(string name)
        {
            return AddNode(name, null);
        }

        /// <summary>
        /// Count nodes in INI file with same name.
        /// </summary>
        public int GetCountOfNodesWithName(string nodeName)
        {
            int count = 0;
            foreach (ININode n in Nodes)
                if (n.Name == nodeName) count++;
            return count;
        }
    } // INI File
    /// <summary>
    ///  Class for working with INI configuration files.
    ///  INI file structure:
    ///  There can be: values (Key_value = Value);
    ///                nodes ( [NodeName] );
    ///                comments ( # Comment );
    ///  All this can be combined to one line by stilo: Line with "=" symbol
    ///  is value; line beginning with the opening square bracket - node; line beginning
    ///  with the symbol "sharp" - a comment.
    ///  Extended format: value or node can contain comment after the symbol "sharp".
    /// </summary>
    public static class ProINI
    {
        /// <summary>
        /// Save INI as text.
        /// </summary>
        /// <param name="file">INI file to save.</param>
        /// <param name="to">Stream for written data.</param>
        public static void Save(INIFile file, StreamWriter to)
        {
            // The head values are written before any section, because on load every key line that
            // follows a section header is attached to that section.
            bool writeHead = file.Head != null
                && file.Head.Values.Count > 0;
            bool writeNodes = file.Nodes != null
                && file.Nodes.Count > 0;

            if (writeHead) writeS(file.Head.Values, to);
            if (writeNodes)
            {
                foreach (ININode n in file.Nodes)
                    writenodeS(n, to);
            }
        }

        private static void writeS(List<INIValue> vals, StreamWriter to)
        {
            string l;
            foreach (INIValue v in vals)
            {
                l = reps(v.Name, false) + "=" + reps(v.Value, false);
                if (v.Comment != null)
                    l += " # " + v.Comment;
                // A list value has an empty Value, so when it has no comment the line would end
                // with a bare '='. The '=' is removed so the value reads back as a list value.
                // When a comment is present, the comment follows the '=' and it is kept.
                if (l.EndsWith("="))
                    l = l.Substring(0, l.Length - 1);
                to.WriteLine(l);
            }
        }
        private static void writenodeS(ININode node, StreamWriter to)
        {
            string l = "[" + reps(node.Name, false) + "]";
            if (node.Comment != null)
                l += " # " + node.Comment;
            to.WriteLine(l);
            bool writeValues = node.Values != null
                && node.Values.Count > 0;
            if (writeValues) writeS(node.Values, to);
        }

        public static void Save(INIFile file, Stream to)
        {
            // Encoding.Default is the system ANSI code page. The writer is flushed but not closed,
            // so the caller keeps ownership of the stream.
            StreamWriter sw = new StreamWriter(to,
                Encoding.Default);
            Save(file, sw);
            sw.Flush();
        }

        /// <summary>
        /// Save INI to file by filename.
        /// </summary>
        /// <param name="file">INI to save.</param>
        /// <param name="filename">filename for writing.</param>
        public static void Save(INIFile file, string filename)
        {
            FileStream fs = new FileStream(filename, FileMode.Create,
                FileAccess.Write);
            Save(file, fs);
            CloseHandle(fs);
        }

        /// <summary>
        /// Parse text as INI file.
        /// </summary>
        public static INIFile Load(string parse_text)
        {
            INIFile file = new INIFile();
            ININode current = null;

            StringReader str = new StringReader(parse_text);
            string l = "see ya in hell";
            byte emptyl = 0;
            // Parsing stops after three consecutive empty lines. ReadLine keeps returning null at
            // the end of the text, and each null counts as an empty line, so the loop always ends.
            // Any text after three blank lines in a row is never read.
            while (emptyl < 3)
            {
                l = str.ReadLine();
                if (l == null || l == String.Empty) emptyl++;
                else
                {
                    emptyl = 0;
                    // A section is only added to Nodes when the next header starts or after the
                    // loop, so every section keeps the values read below its header.
                    if (l[0] == '[') // начало нового узла
                    {
                        if (current != null)
                        {
                            if (file.Nodes == null)
                                file.Nodes = new List<ININode>();
                            file.Nodes.Add(current);
                        }
                        string comment = null;
                        string name = nodeName(l, out comment);
                        current = new ININode(name, comment);
                    }
                    else if (l.Contains("=")) // значение-ключ
                    {
                        string k = l;
                        string v = l;
                        string comment = null;
                        // The key ends at the first '='. Saved keys contain no raw '=' because
                        // reps escapes it, so any further '=' characters stay in the value. The
                        // value ends at the first '#', where its comment starts; reps escapes a
                        // '#' of the value itself.
                        k = k.Substring(0, k.IndexOf('='));
                        v = GetCommentFromValue(v.Substring(k.Length + 1, v.Length - (k.Length + 1)), out comment);
                        INIValue val = new INIValue(reps(k, true), reps(v, true));
                        val.Comment = comment;
                        if (current != null)
                            current.Values.Add(val);
                        else
                        {
                            if (file.Head == null)
                                file.Head.Values = new List<INIValue>();
                            file.Head.Values.Add(val);
                        }
                    }
                    else // значения, перечисленные в списке узла и в заголовке
                    {
                        // A line with no '=' and no leading '[' becomes a list value: its text is
                        // stored as the name and its value is empty.
                        if (current != null)
                            current.AddListValue(reps(l, true));
                        else
                        {
                            if (file.Head == null)
                                file.Head = new ININode();
                            file.Head.AddListValue(reps(l, true));
                        }
                    }
                }
            }
            if (current != null)
            {
                if (file.Nodes == null) file.Nodes = new List<ININode>();
                file.Nodes.Add(current);
            }

            return file;
        }
        private static string nodeName(string l, out string comment)
        {
            comment = null;
            l = GetCommentFromValue(l, out comment);
            l = l.Replace("[", "").Replace("]", "");
            l = reps(l, true);
            return l;
        }

        /// <summary>
        /// Load INI file content from stream of some encoding.
        /// </summary>
        public static INIFile Load(Stream from, Encoding encd)
        {
            return Load(new StreamReader(from, encd));
        }

        /// <summary>
        /// Load INI file content from stream reader.
        /// </summary>
        public static INIFile Load(StreamReader from)
        {
            string str = from.ReadToEnd();
            return Load(str);
        }

        /// <summary>
        /// Load INI from file with some encoding.
        /// </summary>
        public static INIFile Load(string filename, Encoding encd)
        {
            StreamReader sr = new StreamReader(new FileStream(filename,
                FileMode.Open, FileAccess.Read), encd);
            INIFile file = Load(sr);
            CloseHandle(sr.BaseStream);
            sr = null;
            return file;
        }

        /// <summary>
        /// Replace special characters.
        /// </summary>
        private static string reps(string src, bool back)
        {
            // '%' is escaped first on save and restored last on load, so the '%' inside the
            // inserted markers is never escaped or restored a second time. For example, "a=b" is
            // saved as "a%..match%b", and "5%" is saved as "5%..%". '#' is escaped because it
            // starts a comment.
            if (!back)
                src = src.Replace("%", "%..%")
                    .Replace("#", "%..sharp%")
                    .Replace("=", "%..match%")
                    .Replace("\r", "%..newliner%")
                    .Replace("\n", "%..newline%")
                    .Replace("[", "%..closurer%")
                    .Replace("]", "%..closurel%");
            else
                src = src.Replace("%..match%", "=")
                    .Replace("%..newline%", "\n")
                    .Replace("%..newliner%", "\r")
                    .Replace("%..closurer%", "[")
                    .Replace("%..closurel%", "]")
                    .Replace("%..sharp%", "#")
                     .Replace("%..%", "%");
            return src;
        }


        /// <summary>
        /// Close file stream.
        /// </summary>
        public static void CloseHandle(Stream stream)
        {
            // Only writable streams are flushed, because Flush is meant for pending writes.
            if (stream.CanWrite) stream.Flush();
            stream.Close();
            stream.Dispose();
        }

        /// <summary>
        /// Получение отдельно значения и коментария из строки со знаком #
        /// </summary>
        /// <param name="input">Исходная строка</param>
        /// <param name="comment">Найдет. коментарий</param>
        /// <returns>Исходную строку без комментария</returns>
        public static string GetCommentFromValue(
            string input, out string comment)
        {
            string output = input;
            comment = null;
            if (input.Contains("#"))
            {
                char[] del;
                int index = input.IndexOf('#');
                output = input.Substring(0, index).TrimEnd(del =
                    new char[] { ' ' });
                index++;
                comment = input.Substring(index, input.Length - index)
                    .TrimStart(del);
            }
            // Splits at the first '#' and trims only spaces next to it, so "Size=4 # note" gives
            // "Size=4" and "note". With no '#' the input is returned unchanged and the comment is
            // null.
            return output;
        }
    }
}

// Stand-in for SQLMetal.exe, the LINQ to SQL generator of the Windows SDK, which can't run here.
// It takes the options that SQLMetalOSUICtrl passes, reads a .dbml input for real, and writes DBML,
// C# or Visual Basic code and external mapping files from it. It can't open .sdf or .mdf databases,
// nor a server's database (/conn:, /server:): it says so and names the source it was given.
// Everything, errors included, goes to standard output, the only stream the control reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace SQLMetal
{
    static class Program
    {
        static readonly XNamespace Dbml = "http://schemas.microsoft.com/linqtosql/dbml/2007";
        static readonly XNamespace Mapping = "http://schemas.microsoft.com/linqtosql/mapping/2007";
        static readonly string[] SchemaAttributes = { "Name", "Class", "Member", "Type", "DbType", "IsPrimaryKey", "CanBeNull" };

        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                // SQLMetal.exe prints its own banner and a longer option list; this stub prints
                // these fixed lines instead, and the tests compare them word for word.
                Console.WriteLine("SQLMetal stand-in");
                Console.WriteLine("version 1.0");
                Console.WriteLine("A replacement of SQLMetal.exe that generates code and mapping from .dbml files");
                Console.WriteLine();
                Console.WriteLine("Usage: SQLMetal [options] <input file>");
                Console.WriteLine("  /dbml:<file>        Output as DBML.");
                Console.WriteLine("  /code:<file>        Output as source code (C#, or Visual Basic for a .vb file).");
                Console.WriteLine("  /map:<file>         Output an external mapping file; the code has no mapping attributes.");
                Console.WriteLine("  /namespace:<name>   Namespace of the generated code.");
                Console.WriteLine("  /password:<pwd>     Password of an .sdf input file.");
                Console.WriteLine("An empty output file name writes that output here.");
                return 0;
            }

            Dictionary<string, string> options = new Dictionary<string, string>();
            string input = null;
            foreach (string arg in args)
            {
                int colon = arg.IndexOf(':');
                if (arg.StartsWith("/") && colon > 0)
                    options[arg.Substring(1, colon - 1)] = arg.Substring(colon + 1);
                else
                    input = arg;
            }

            if (options.ContainsKey("conn") || options.ContainsKey("server"))
            {
                Console.WriteLine("Error: can't read the database of {0}{1}: it needs SQL Server's schema, which this stand-in doesn't read.",
                    string.Join(" ", new[] { "conn", "server", "database", "user" }.Where(options.ContainsKey).Select(key => "/" + key + ":" + options[key])),
                    options.ContainsKey("password") ? " (with its password)" : string.Empty);
                return 1;
            }

            if (input == null || !File.Exists(input))
            {
                Console.WriteLine("Error: input file '{0}' not found.", input);
                return 1;
            }

            string extension = Path.GetExtension(input).ToLowerInvariant();
            if (extension == ".sdf" || extension == ".mdf")
            {
                Console.WriteLine("Error: can't read the database file '{0}'{1}: it needs SQL Server Compact or Express, which this stand-in doesn't have.",
                    input, options.ContainsKey("password") ? " (with its password)" : string.Empty);
                return 1;
            }

            XElement database = XDocument.Load(input).Root;
            string namespaceName;
            options.TryGetValue("namespace", out namespaceName);

            string file;
            if (options.TryGetValue("dbml", out file))
                Write(file, new XDocument(Copy(database, Dbml)).ToString());
            // The /language option is never read here, so the language follows only the code
            // file's extension; SQLMetal.exe also takes /language to choose it.
            if (options.TryGetValue("code", out file))
                Write(file, GenerateCode(database, namespaceName, file.EndsWith(".vb", StringComparison.OrdinalIgnoreCase), !options.ContainsKey("map")));
            if (options.TryGetValue("map", out file))
                Write(file, new XDocument(Copy(database, Mapping)).ToString());
            return 0;
        }

        static void Write(string file, string text)
        {
            if (file.Length == 0)
            {
                Console.WriteLine(text);
                return;
            }
            File.WriteAllText(file, text);
            Console.WriteLine("Wrote {0}", file);
        }

        // The schema part of a DBML element tree (Database, Table, Type, Column) in the given XML namespace;
        // a mapping file keeps only the name and member of each column.
        static XElement Copy(XElement element, XNamespace target)
        {
            XElement copy = new XElement(target + element.Name.LocalName,
                element.Attributes().Where(a => SchemaAttributes.Contains(a.Name.LocalName)),
                element.Elements().Where(e => e.Name.Namespace == Dbml && new[] { "Table", "Type", "Column" }.Contains(e.Name.LocalName)).Select(e => Copy(e, target)));
            if (target == Mapping && element.Name.LocalName == "Column")
                copy.ReplaceAttributes(element.Attribute("Name"), new XAttribute("Member", (string)element.Attribute("Member") ?? (string)element.Attribute("Name")));
            return copy;
        }

        /// <summary>
        /// Writes only entity classes of auto-properties; SQLMetal.exe also generates a DataContext
        /// subclass and entity classes with backing fields and change notification.
        /// </summary>
        static string GenerateCode(XElement database, string namespaceName, bool visualBasic, bool attributes)
        {
            StringBuilder code = new StringBuilder();
            bool inNamespace = !string.IsNullOrEmpty(namespaceName);
            string indent = inNamespace ? "    " : string.Empty;

            code.AppendLine(visualBasic ? "Imports System.Data.Linq.Mapping" : "using System.Data.Linq.Mapping;").AppendLine();
            if (inNamespace)
                code.AppendLine(visualBasic ? "Namespace " + namespaceName : "namespace " + namespaceName + "\n{");

            foreach (XElement table in database.Elements(Dbml + "Table"))
            {
                XElement type = table.Element(Dbml + "Type");
                if (attributes)
                    code.AppendFormat(visualBasic ? "{0}<Table(Name:=\"{1}\")> _\n" : "{0}[Table(Name=\"{1}\")]\n", indent, (string)table.Attribute("Name"));
                code.AppendFormat(visualBasic ? "{0}Partial Public Class {1}\n" : "{0}public partial class {1}\n{0}{{\n", indent, (string)type.Attribute("Name"));

                foreach (XElement column in type.Elements(Dbml + "Column"))
                {
                    string name = (string)column.Attribute("Name");
                    bool primaryKey = (bool?)column.Attribute("IsPrimaryKey") ?? false;
                    bool canBeNull = (bool?)column.Attribute("CanBeNull") ?? true;
                    string propertyType = (string)column.Attribute("Type");
                    Type runtimeType = Type.GetType(propertyType);
                    if (canBeNull && runtimeType != null && runtimeType.IsValueType)
                        propertyType = string.Format(visualBasic ? "System.Nullable(Of {0})" : "System.Nullable<{0}>", propertyType);

                    if (attributes)
                        code.AppendFormat(visualBasic ? "{0}    <Column(Name:=\"{1}\", IsPrimaryKey:={2}, CanBeNull:={3})> _\n" : "{0}    [Column(Name=\"{1}\", IsPrimaryKey={2}, CanBeNull={3})]\n",
                            indent, name, Literal(primaryKey, visualBasic), Literal(canBeNull, visualBasic));
                    code.AppendFormat(visualBasic ? "{0}    Public Property {1} As {2}\n" : "{0}    public {2} {1} {{ get; set; }}\n",
                        indent, (string)column.Attribute("Member") ?? name, propertyType);
                }
                code.AppendLine(visualBasic ? indent + "End Class" : indent + "}");
            }

            if (inNamespace)
                code.AppendLine(visualBasic ? "End Namespace" : "}");
            return code.ToString();
        }

        static string Literal(bool value, bool visualBasic)
        {
            return visualBasic ? (value ? "True" : "False") : (value ? "true" : "false");
        }
    }
}

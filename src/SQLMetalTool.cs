/*
 * Runs an external SQLMetal executable with arguments built from caller input and passes its
 * captured standard output to the _newline callback. SQLMetalTool picks the executable path, from
 * settings or else a Program Files SDK path, and formats the switches. LineCommandProcess holds
 * one Process whose start info is set once from that path and reused on every run. _newline must
 * be assigned before any Generate or Get method is called, since each invokes it directly.
 */
using System;
using System.Diagnostics;


namespace SQLMetalOSUICtrl
{
    public delegate void OutputPipeLine(string results);

    class SQLMetalTool
    {
        LineCommandProcess _process = null;
        internal string _path=string.Empty;
        public OutputPipeLine _newline = null;

        public SQLMetalTool()
        {
            if (Properties.Settings.Default.SQLMetalPath.Length == 0)
            {
                _path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + @"\Microsoft SDKs\Windows\v6.0A\bin\SQLMetal.exe";
            }
            else
            {
                _path = Properties.Settings.Default.SQLMetalPath;
            }

            // The process copies _path here, so changing _path afterwards does not change which
            // executable runs.
            _process = new LineCommandProcess(this);
        }        

        /// <summary>
        /// Puts a backslash before each double quote so the value stays inside its surrounding
        /// quotes; for example a"b becomes a\"b. Null gives an empty string.
        /// </summary>
        internal static string EscapeArgument(string value)
        {
            return value == null ? string.Empty : value.Replace("\"", "\\\"");
        }

        public void GenerateDBML(string source, string outputFile)
        {
            // The source text is inserted as is, with no quoting or escaping, so callers pass it
            // already formatted as command-line switches.
            _newline(_process.ExecuteWithParameters(string.Format("/dbml:\"{0}\" {1}", EscapeArgument(outputFile), source)));
        }

        public void GenerateCode(string source, string outputFile, string namespaceAssigned)
        {
            _newline(_process.ExecuteWithParameters(string.Format("/code:\"{0}\" {1} /namespace:\"{2}\"", EscapeArgument(outputFile), source, EscapeArgument(namespaceAssigned))));
        }

        public void GenerateMap(string source, string outputMapFile, string outputCodeFile, string namespaceAssigned)
        {
            // Produces the map file and the code file in a single run of the tool.
            _newline(_process.ExecuteWithParameters(string.Format("/map:\"{0}\" /code:\"{1}\" {2} /namespace:\"{3}\"", EscapeArgument(outputMapFile), EscapeArgument(outputCodeFile), source, EscapeArgument(namespaceAssigned))));
        }
        
        public void GetHelp()
        {
            _newline(_process.ExecuteWithNoParameters());
        }
        
        public void GetSqlMetalInformation()
        {
            _newline(_process.ExecuteForInformationPruposes());
        }

        public string Version
        {
            // Reports this assembly's version, not SQLMetal's.
            get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        internal void GetStatus()
        {
            _newline(string.Format("SQL Metal Open Source User Interface v.{0} \r\nstarted succesfully at {1}", Version, System.DateTime.Now.ToShortTimeString()));
        }
    }

    class LineCommandProcess
    {        
        Process _command = null;

        /// <summary>
        /// UseShellExecute must be false for standard output to be redirected; the window stays
        /// hidden.
        /// </summary>
        internal LineCommandProcess(SQLMetalTool sqlmetal)
        {
            //EXE本体セットアップ
            _command = new Process();
            _command.EnableRaisingEvents = false;
            _command.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

            //プロセス非表示オプション
            _command.StartInfo.CreateNoWindow = true;
            _command.StartInfo.RedirectStandardOutput = true;
            _command.StartInfo.RedirectStandardInput = false;
            _command.StartInfo.UseShellExecute = false;
            _command.StartInfo.FileName = sqlmetal._path;
        }

        internal string ExecuteWithParameters(string parameters)
        {
            try
            {
                //出力プロセス開始
                _command.StartInfo.Arguments = parameters;
                _command.Start();
                // ReadToEnd blocks until the tool closes its output. Any failure, such as a
                // missing executable, is returned as the message text, so callers show it like
                // normal output.
                return _command.StandardOutput.ReadToEnd();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        internal string ExecuteWithNoParameters()
        {
            try
            {
                _command.StartInfo.Arguments = string.Empty;
                _command.Start();                
                return _command.StandardOutput.ReadToEnd();                
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        internal string ExecuteForInformationPruposes()
        {
            string result = string.Empty;

            try
            {
                _command.StartInfo.Arguments = string.Empty;
                _command.Start();
                // Runs without arguments and keeps only the first three output lines, joined by
                // CRLF. A missing line reads as null and is added as empty text.
                result = _command.StandardOutput.ReadLine() + "\r\n";
                result = result + _command.StandardOutput.ReadLine() + "\r\n";
                result = result + _command.StandardOutput.ReadLine();                

                return result;
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }

            return result;
        }
    }
}

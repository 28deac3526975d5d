// Stand-in for the CAO engine library (ORiN2.ManagedCAO) and the controller server behind it, which
// can't be had here. The server is a plain table, CaoServerTable.txt beside this assembly, one
// "server,controller,variable" a line. Only the members that the location screen calls are here.
namespace ORiN2.ManagedCAO
{
    using System;
    using System.IO;
    using System.Linq;
    using ORiN2.ManagedCAO.AspectAdapter;

    /// <summary>
    /// Stand-in engine: holds one workspace.
    /// </summary>
    public class CCaoEngine : IDisposable
    {
        /// <summary>
        /// The engine's workspaces; only Workspaces[0] is there.
        /// </summary>
        public CCaoWorkspaces Workspaces { get; } = new CCaoWorkspaces();

        /// <summary>
        /// Nothing is held open.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Stand-in workspace: connects to a server of the table. The table is looked up where the
    /// assembly was loaded from (CodeBase), which a shadow-copying test runner leaves unchanged.
    /// </summary>
    public class CCaoWorkspace
    {
        /// <summary>
        /// Connects to the server and controller named in the option string
        /// ("Server=...,Controller=..."); throws when the table has no such server.
        /// </summary>
        public CCaoController AddController(string name, string provider, string machine, string option)
        {
            string server = GetOption(option, "Server");
            string tablePath = Path.Combine(Path.GetDirectoryName(new Uri(typeof(CCaoWorkspace).Assembly.CodeBase).LocalPath), "CaoServerTable.txt");
            string[][] rows = File.ReadAllLines(tablePath)
                .Select(line => line.Split(',').Select(field => field.Trim()).ToArray())
                .Where(row => row.Length == 3 && row[0] == server)
                .ToArray();
            if (rows.Length == 0)
            {
                throw new InvalidOperationException(string.Format("Cannot connect to server '{0}'.", server));
            }

            return new CCaoController(GetOption(option, "Controller"), rows);
        }

        private static string GetOption(string option, string key)
        {
            return option.Split(',')
                .Select(pair => pair.Split(new[] { '=' }, 2))
                .Where(pair => pair.Length == 2 && pair[0].Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                .Select(pair => pair[1].Trim())
                .FirstOrDefault();
        }
    }

    /// <summary>
    /// Stand-in controller connection.
    /// </summary>
    public class CCaoController
    {
        private readonly string controller;

        private readonly string[][] serverRows;

        internal CCaoController(string controller, string[][] serverRows)
        {
            this.controller = controller;
            this.serverRows = serverRows;
        }

        /// <summary>
        /// For "$ENGINE$" the server's controllers, each once; else the controller's variables.
        /// Throws for a controller that the server does not have.
        /// </summary>
        public string[] GetVariableNames()
        {
            if (this.controller == "$ENGINE$")
            {
                return this.serverRows.Select(row => row[1]).Distinct().ToArray();
            }

            string[] variables = this.serverRows.Where(row => row[1] == this.controller).Select(row => row[2]).ToArray();
            if (variables.Length == 0)
            {
                throw new InvalidOperationException(string.Format("The server has no controller '{0}'.", this.controller));
            }

            return variables;
        }
    }
}

namespace ORiN2.ManagedCAO.AspectAdapter
{
    using ORiN2.ManagedCAO;

    /// <summary>
    /// Stand-in collection of the engine's workspaces: a single workspace at index 0.
    /// </summary>
    public class CCaoWorkspaces
    {
        private readonly CCaoWorkspace[] workspaces = { new CCaoWorkspace() };

        /// <summary>
        /// The workspace at the index.
        /// </summary>
        public CCaoWorkspace this[int index]
        {
            get { return this.workspaces[index]; }
        }
    }
}

// Stand-in for SQL Server used by the A.I.M. Console's tests and tries: the statements the console sends, answered
// from the repository tables of AimHost.data.xml held in memory (changes are never written back). A plain stand-in,
// not a real server: anything else answers "Could not find stored procedure '...'.".

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace AimHost
{
    internal sealed class AimHostSql
    {
        /// <summary>What a statement answers: columns (types i int, b bit, d datetime, s nvarchar) and rows, or an error.</summary>
        public sealed class Result
        {
            public string[] Names;
            public char[] Types;
            public List<object[]> Rows = new List<object[]>();
            public string Error;
            public int Number;
        }

        /// <summary>The state of one connection.</summary>
        public sealed class Session
        {
            public string Login;
            public string Database;
        }

        private sealed class SqlFault : Exception
        {
            public readonly int Number;
            public SqlFault(int number, string message) : base(message) { Number = number; }
        }

        private const string Lit = @"(N?'(?:[^']|'')*')";
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant;
        private static readonly Regex ArgRegex = new Regex(@"\G\s*(?:N?'(?<s>(?:[^']|'')*)'|(?<p>@\w+)|(?<n>[-+]?\d+)|(?<z>NULL))\s*(?:,|$)", Options);
        private static readonly Regex ProcRegex = new Regex(@"^(?:exec(?:ute)?\s+)?(?:\[?dbo\]?\.)?\[?(?<proc>\w+)\]?(?:\s+(?<args>.*))?$", Options);
        private static readonly Dictionary<string, string> CategoryColors = new Dictionary<string, string>
        {
            { "Beneficial", "#90EE90" }, { "Counterproductive", "#FFA07A" }, { "Dropped", "#D3D3D3" },
            { "Essential", "#87CEFA" }, { "Irrelevant", "#F5F5F5" }, { "Missing", "#FFD700" },
            { "Obsolete", "#FF6347" }, { "Unclassified", "#FFFFFF" }, { "Valuable", "#98FB98" },
        };
        private static readonly Dictionary<string, string> ProtectionColors = new Dictionary<string, string>
        {
            { "Persistent", "#ADD8E6" }, { "Rejected", "#F08080" }, { "None", "#FFFFFF" },
        };

        public readonly DataSet Data = new DataSet();
        private readonly string ServerName;
        private readonly List<KeyValuePair<Regex, Func<Session, Match, IDictionary<string, string>, Result>>> Statements;
        private readonly Dictionary<string, KeyValuePair<int, Func<Session, string[], Result>>> Procs;

        public AimHostSql(string dataFile, string serverName, string saPassword)
        {
            ServerName = serverName;
            Data.ReadXml(dataFile);
            DataRow sa = Find("Logins", "Name", "sa") ?? Table("Logins").Rows.Add();
            sa["Name"] = "sa";
            sa["Password"] = saPassword;
            sa["Sysadmin"] = "True";

            Statements = new List<KeyValuePair<Regex, Func<Session, Match, IDictionary<string, string>, Result>>>();
            Statement(@"^select\s+@@servername$", (s, m, p) => Scalar(ServerName));
            Statement(@"^select\s+suser_sname\(\s*\)$", (s, m, p) => Scalar(s.Login));
            Statement(@"^select\s*\[?dbo\]?\.\[?uf_Get_VersionDtStamp\]?\(\s*\)$", (s, m, p) => Scalar(Text(Table("Version").Rows[0], "VersionDtStamp")));
            Statement(@"^select\s+Value\s+from\s+dbo\.(?<t>Parameter|License)\s+where\s+(?<c>Parameter|Item)\s*=\s*" + Lit + "$", (s, m, p) =>
                ValueOf(Find(m.Groups["t"].Value, m.Groups["c"].Value, Unquote(m.Groups[1].Value))));
            Statement(@"^select\s+count\(\s*0\s*\)\s+from\s+dbo\.Ins\s+where\s+InsName\s*=\s*" + Lit + @"\s+or\s+ConnectName\s*=\s*" + Lit + "$", (s, m, p) =>
                Scalar(Rows("Ins").Count(r => Same(Text(r, "InsName"), Unquote(m.Groups[1].Value)) || Same(Text(r, "ConnectName"), Unquote(m.Groups[2].Value)))));
            Statement(@"^create\s+login\s+\[(?<n>(?:[^\]]|\]\])+)\]\s+with\s+password\s*=\s*" + Lit + @"[^;]*;\s*select\s+case\s+when\s+exists\s*\(\s*select\s+1\s+from\s+(?:sys\.)?syslogins\s+where\s+name\s*=\s*"
                + Lit + @"\s*\)\s+then\s+" + Lit + @"\s+else\s+" + Lit + @"\s+end$", CreateLogin);
            Statement(@"^alter\s+server\s+role\s+\[?sysadmin\]?\s+add\s+member\s+\[(?<n>(?:[^\]]|\]\])+)\]\s*;\s*select\s+" + Lit + "$", AddSysadmin);

            Procs = new Dictionary<string, KeyValuePair<int, Func<Session, string[], Result>>>(StringComparer.OrdinalIgnoreCase);
            // The licence stand-in always refuses: the check answers 0 (invalid) and an update is never stored.
            Proc("up_CON_LicenseCheck", 0, (s, a) => Scalar(0));
            Proc("up_CON_License_Update", 3, (s, a) => Scalar(0));
            Proc("up_CON_License_List", 0, (s, a) => Select("Item,Value", Rows("License"), r => new object[] { Text(r, "Item"), Text(r, "Value") }));
            Proc("up_CON_License_Reset", 0, (s, a) =>
            {
                foreach (string item in new[] { "LicenseType", "ValidUntil", "RegCode" }) { SetItem("License", "Item", item, ""); }
                return Scalar("License reset");
            });
            Proc("up_CON_License_GetQuotationInfo_Text", 0, (s, a) => Scalar(string.Join("\r\n", new[]
            {
                "Product code: " + LicenseValue("ProductCode"), "Customer: " + LicenseValue("Customer"),
                "License type: " + LicenseValue("LicenseType"), "Valid until: " + LicenseValue("ValidUntil"),
                "Members max: " + LicenseValue("MembersMax"), "Members current: " + MembersCur(),
                "Targets: " + Rows("Ins").Count, "A.I.M. host: " + ServerName,
            })));
            Proc("up_CON_GetMembersMax", 0, (s, a) => Scalar(int.Parse(LicenseValue("MembersMax"), CultureInfo.InvariantCulture)));
            Proc("up_CON_GetMembersCur", 0, (s, a) => Scalar(MembersCur()));
            Proc("up_CON_IdxList", 2, (s, a) => IdxList(a[0] ?? "", a[1] ?? ""));
            Proc("up_CON_IdxDetails", 1, (s, a) => Details(Find("Idx", "IdxGuid", a[0]), "IdxGuid,Instance,Database,Table,Index,Category,ColSpec,Score,IsPersistent,IsRejected,SysNotes,UsrNotes",
                r => new[] { "Protection", Protection(r), "Member database", Flag(Find("Dtb", "Instance", "Database", Text(r, "Instance"), Text(r, "Database")), "Member") ? "Yes" : "No" }));
            Proc("up_CON_UpdIndex", 4, (s, a) => Update("Idx", "IdxGuid", a[0], "Index", "UsrNotes", a[1], "IsPersistent", Bit(a[2]), "IsRejected", Bit(a[3])));
            Proc("up_CON_MemList", 0, (s, a) => Select("DtbGuid,Instance,Database,Member:b,SysNotes,UsrNotes", Sorted("Dtb", "Instance", "Database"), Cells("DtbGuid,Instance,Database,Member,SysNotes,UsrNotes")));
            Proc("up_CON_UpdMember", 3, (s, a) => Update("Dtb", "DtbGuid", a[0], "Member", "Member", Bit(a[1]), "UsrNotes", a[2]));
            Proc("up_CON_TgtList", 0, (s, a) => Select("InsName,ConnectName,Ignore:b,IgnoreUntil:d,UsrNotes,SysNotes", Sorted("Ins", "InsName"), Cells("InsName,ConnectName,Ignore,IgnoreUntil,UsrNotes,SysNotes")));
            Proc("up_CON_UpdTargetSpecifics", 4, (s, a) => Update("Ins", "InsName", a[0], "Target", "Ignore", Bit(a[1]), "IgnoreUntil", Date(a[2]), "UsrNotes", a[3]));
            Proc("up_CON_TgtDetails", 1, (s, a) => Details(Find("Ins", "InsName", a[0]), "InsName,ConnectName,Ignore,IgnoreUntil,UsrNotes,SysNotes,Account", TargetExtras));
            Proc("up_CON_AddTarget", 4, (s, a) => AddTarget(a[0] ?? "", a[1] ?? "", a[2], a[3]));
            Proc("up_CON_ParList", 0, (s, a) => Select("Parameter,Description,Value", Sorted("Parameter", "Parameter"), Cells("Parameter,Description,Value")));
            Proc("up_CON_UpdParameter", 2, (s, a) => Find("Parameter", "Parameter", a[0]) == null
                ? Scalar("Parameter '" + a[0] + "' not found") : Update("Parameter", "Parameter", a[0], "Parameter", "Value", a[1] ?? ""));
            Proc("up_CON_GetParam", 1, (s, a) => ValueOf(Find("Parameter", "Parameter", a[0])));
            Proc("up_CON_UpdDefaultCredentials", 2, (s, a) =>
            {
                SetItem("Parameter", "Parameter", "AIM_Account", a[0] ?? "");
                SetItem("Parameter", "Parameter", "AIM_Password", a[1] ?? "");
                return Scalar("Credentials updated");
            });
            Proc("up_CON_Index_Inventory", 0, (s, a) => Scalar("Inventory done: " + Counts()));
            Proc("up_CON_Index_Evaluate", 0, (s, a) => Scalar("Evaluation done: " + Counts()));
            Proc("up_CON_DoInventoryNewTargets", 0, (s, a) => Scalar("Inventory of new targets done: " + Counts()));
            Proc("up_CON_Index_AutoCreate", 0, (s, a) => Scalar("Create All done: " + Reclassify("MB", false, "Unclassified", "Created") + " indexes created"));
            Proc("up_CON_Index_AutoDrop", 0, (s, a) => Scalar("Drop All done: " + Reclassify("CO", true, "Dropped", "Dropped") + " indexes dropped"));
        }

        public bool CheckLogin(string name, string password)
        {
            lock (Data)
            {
                DataRow login = Find("Logins", "Name", name);
                return login != null && Text(login, "Password") == password;
            }
        }

        /// <summary>Answers a batch or an sp_executesql statement; parameters hold the named values of the RPC.</summary>
        public Result Execute(Session session, string text, IDictionary<string, string> parameters)
        {
            string statement = text.Trim().TrimEnd(';', ' ', '\t', '\r', '\n');
            try
            {
                lock (Data)
                {
                    foreach (KeyValuePair<Regex, Func<Session, Match, IDictionary<string, string>, Result>> s in Statements)
                    {
                        Match m = s.Key.Match(statement);
                        if (m.Success) { return s.Value(session, m, parameters); }
                    }
                    Match proc = ProcRegex.Match(statement);
                    if (proc.Success && Procs.ContainsKey(proc.Groups["proc"].Value))
                    {
                        return Call(session, proc.Groups["proc"].Value, Arguments(proc.Groups["args"].Value, parameters));
                    }
                }
                string first = Regex.Match(statement, @"^(?:exec(?:ute)?\s+)?([^\s;(]*)", Options).Groups[1].Value;
                return Fail(2812, "Could not find stored procedure '" + first + "'.");
            }
            catch (SqlFault f) { return Fail(f.Number, f.Message); }
        }

        /// <summary>Answers an RPC by procedure name with positional values.</summary>
        public Result ExecuteProc(Session session, string name, string[] values)
        {
            string proc = Regex.Replace(name, @"^(\[?dbo\]?\.)?\[?|\]$", "");
            if (!Procs.ContainsKey(proc)) { return Fail(2812, "Could not find stored procedure '" + name + "'."); }
            try { lock (Data) { return Call(session, proc, values); } }
            catch (SqlFault f) { return Fail(f.Number, f.Message); }
        }

        private Result Call(Session session, string proc, string[] args)
        {
            KeyValuePair<int, Func<Session, string[], Result>> p = Procs[proc];
            // Too few and too many arguments both fail here with 8144 and this text. SQL Server
            // gives 8144 only for too many, and for too few gives error 201, which names the
            // parameter that was not supplied.
            if (args.Length != p.Key)
            {
                throw new SqlFault(8144, "Procedure or function " + proc + " expects " + p.Key + " arguments, " + args.Length + " were given.");
            }
            return p.Value(session, args);
        }

        private void Statement(string pattern, Func<Session, Match, IDictionary<string, string>, Result> handler)
        {
            Statements.Add(new KeyValuePair<Regex, Func<Session, Match, IDictionary<string, string>, Result>>(new Regex(pattern, Options), handler));
        }

        private void Proc(string name, int argCount, Func<Session, string[], Result> handler)
        {
            Procs[name] = new KeyValuePair<int, Func<Session, string[], Result>>(argCount, handler);
        }

        /// <summary>The comma separated arguments of a procedure call: 'text', N'text', @name, a number or NULL.</summary>
        private static string[] Arguments(string text, IDictionary<string, string> parameters)
        {
            List<string> args = new List<string>();
            int pos = 0;
            while (pos < text.Length && text.Substring(pos).Trim() != "")
            {
                Match m = ArgRegex.Match(text, pos);
                if (!m.Success) { throw new SqlFault(102, "Incorrect syntax near '" + text.Substring(pos).Trim() + "'."); }
                if (m.Groups["s"].Success) { args.Add(m.Groups["s"].Value.Replace("''", "'")); }
                else if (m.Groups["n"].Success) { args.Add(m.Groups["n"].Value); }
                else if (m.Groups["z"].Success) { args.Add(null); }
                else
                {
                    string value;
                    if (parameters == null || !parameters.TryGetValue(m.Groups["p"].Value, out value))
                    {
                        throw new SqlFault(137, "Must declare the scalar variable \"" + m.Groups["p"].Value + "\".");
                    }
                    args.Add(value);
                }
                pos = m.Index + m.Length;
            }
            return args.ToArray();
        }

        private static string Unquote(string literal)
        {
            return literal.Substring(literal.IndexOf('\'') + 1, literal.Length - literal.IndexOf('\'') - 2).Replace("''", "'");
        }

        // ---- Statements with their own logic

        private Result CreateLogin(Session session, Match m, IDictionary<string, string> p)
        {
            // The session is never looked at, so any connected login can create logins here,
            // whereas SQL Server requires the ALTER ANY LOGIN permission.
            string name = m.Groups["n"].Value.Replace("]]", "]");
            if (Find("Logins", "Name", name) != null)
            {
                throw new SqlFault(15025, "The server principal '" + name + "' already exists.");
            }
            Table("Logins").Rows.Add(Values("Logins", "Name", name, "Password", Unquote(m.Groups[1].Value), "Sysadmin", "False"));
            bool exists = Find("Logins", "Name", Unquote(m.Groups[2].Value)) != null;
            return Scalar(Unquote(m.Groups[exists ? 3 : 4].Value));
        }

        private Result AddSysadmin(Session session, Match m, IDictionary<string, string> p)
        {
            // The session is never looked at, so any connected login can make a login sysadmin
            // here, whereas SQL Server allows that only to members of sysadmin.
            string name = m.Groups["n"].Value.Replace("]]", "]");
            DataRow login = Find("Logins", "Name", name);
            if (login == null)
            {
                throw new SqlFault(15151, "Cannot add the principal '" + name + "', because it does not exist or you do not have permission.");
            }
            login["Sysadmin"] = "True";
            return Scalar(Unquote(m.Groups[1].Value));
        }

        /// <summary>@Cat: category first letters (B C D E I M O U V), then P+ / P- and R+ / R- (absent = both).</summary>
        private Result IdxList(string spec, string cat)
        {
            string letters = Regex.Replace(cat, @"[PR][+-]", "", Options).ToUpperInvariant();
            Func<string, bool?> code = c => cat.IndexOf(c + "+", StringComparison.OrdinalIgnoreCase) >= 0 ? true
                : cat.IndexOf(c + "-", StringComparison.OrdinalIgnoreCase) >= 0 ? (bool?)false : null;
            bool? persistent = code("P"), rejected = code("R");
            IEnumerable<DataRow> rows = Sorted("Idx", "Instance", "Database", "Table", "Index").Where(r =>
                Text(r, "Category").Length > 0 && letters.IndexOf(char.ToUpperInvariant(Text(r, "Category")[0])) >= 0
                && (persistent == null || Flag(r, "IsPersistent") == persistent)
                && (rejected == null || Flag(r, "IsRejected") == rejected)
                && (spec == "" || new[] { "Instance", "Database", "Table", "Index", "ColSpec" }.Any(c => Text(r, c).IndexOf(spec, StringComparison.OrdinalIgnoreCase) >= 0)));
            return Select("IdxGuid,Instance,Database,Table,Index,Category,CategoryColor,Protection,ProtectionColor,ColSpec,Score:i,IsPersistent:b,IsRejected:b,SysNotes,UsrNotes", rows, r =>
            {
                string category = Text(r, "Category"), protection = Protection(r), color;
                return new object[]
                {
                    Text(r, "IdxGuid"), Text(r, "Instance"), Text(r, "Database"), Text(r, "Table"), Text(r, "Index"),
                    category, CategoryColors.TryGetValue(category, out color) ? color : "#FFFFFF", protection, ProtectionColors[protection],
                    Text(r, "ColSpec"), int.Parse(Text(r, "Score"), CultureInfo.InvariantCulture), Flag(r, "IsPersistent"), Flag(r, "IsRejected"),
                    Text(r, "SysNotes"), Text(r, "UsrNotes"),
                };
            });
        }

        private string[] TargetExtras(DataRow target)
        {
            string ins = Text(target, "InsName");
            List<string> items = new List<string>();
            List<DataRow> dtbs = Sorted("Dtb", "Database").Where(d => Same(Text(d, "Instance"), ins)).ToList();
            items.AddRange(new[] { "Databases", dtbs.Count.ToString(), "Members", dtbs.Count(d => Flag(d, "Member")).ToString() });
            items.AddRange(new[] { "Indexes", Rows("Idx").Count(i => Same(Text(i, "Instance"), ins)).ToString() });
            foreach (DataRow d in dtbs) { items.AddRange(new[] { "Database", Text(d, "Database") + (Flag(d, "Member") ? " (member)" : "") }); }
            return items.ToArray();
        }

        private Result AddTarget(string ins, string connect, string account, string password)
        {
            if (ins.Trim() == "" || connect.Trim() == "")
            {
                return Scalar("Error: the instance and connect names must not be empty");
            }
            if (Rows("Ins").Any(r => Same(Text(r, "InsName"), ins) || Same(Text(r, "ConnectName"), connect)))
            {
                return Scalar("Error: target '" + ins + "' (" + connect + ") already exists");
            }
            Table("Ins").Rows.Add(Values("Ins", "InsName", ins, "ConnectName", connect, "Ignore", "False", "IgnoreUntil", DateTime.Today.ToString("yyyy-MM-dd"),
                "UsrNotes", "", "SysNotes", "Added " + DateTime.Now.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture), "Account", account ?? "", "Password", password ?? ""));
            return Scalar("Target added");
        }

        /// <summary>
        /// Indexes of the given category letters, not rejected (create) or not persistent (drop), of member databases on
        /// targets not ignored, get the new category; answers how many.
        /// </summary>
        private int Reclassify(string letters, bool drop, string newCategory, string verb)
        {
            int count = 0;
            foreach (DataRow r in Rows("Idx"))
            {
                string category = Text(r, "Category");
                DataRow dtb = Find("Dtb", "Instance", "Database", Text(r, "Instance"), Text(r, "Database"));
                DataRow ins = Find("Ins", "InsName", Text(r, "Instance"));
                if (category.Length == 0 || letters.IndexOf(category[0]) < 0 || Flag(r, drop ? "IsPersistent" : "IsRejected")
                    || !Flag(dtb, "Member") || ins == null || Flag(ins, "Ignore"))
                {
                    continue;
                }
                r["Category"] = newCategory;
                r["SysNotes"] = verb + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture) + " (was " + category + ")";
                count++;
            }
            return count;
        }

        private string Counts()
        {
            return Rows("Ins").Count + " targets, " + Rows("Dtb").Count + " databases, " + Rows("Idx").Count + " indexes";
        }

        private int MembersCur() { return Rows("Dtb").Count(r => Flag(r, "Member")); }

        private string LicenseValue(string item) { return Text(Find("License", "Item", item), "Value"); }

        private static string Protection(DataRow r)
        {
            return Flag(r, "IsPersistent") ? "Persistent" : Flag(r, "IsRejected") ? "Rejected" : "None";
        }

        // ---- Table helpers (all values are held as text)

        private DataTable Table(string name) { return Data.Tables[name]; }

        private List<DataRow> Rows(string table) { return Table(table).Rows.Cast<DataRow>().ToList(); }

        private IEnumerable<DataRow> Sorted(string table, params string[] columns)
        {
            return Rows(table).OrderBy(r => string.Join("\u0001", columns.Select(c => Text(r, c))), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>The row whose key columns equal the values (any case), or null; Find(table, col1, col2, val1, val2) for two keys.</summary>
        private DataRow Find(string table, params string[] keysThenValues)
        {
            int n = keysThenValues.Length / 2;
            return Rows(table).FirstOrDefault(r => Enumerable.Range(0, n).All(i => Same(Text(r, keysThenValues[i]), keysThenValues[n + i])));
        }

        private static string Text(DataRow r, string column) { return r == null || r[column] is DBNull ? "" : Convert.ToString(r[column]); }

        private static bool Flag(DataRow r, string column) { return Text(r, column).Equals("True", StringComparison.OrdinalIgnoreCase) || Text(r, column) == "1"; }

        private static bool Same(string a, string b) { return string.Equals(a, b ?? "", StringComparison.OrdinalIgnoreCase); }

        private object[] Values(string table, params string[] pairs)
        {
            object[] row = new object[Table(table).Columns.Count];
            for (int i = 0; i < pairs.Length; i += 2) { row[Table(table).Columns[pairs[i]].Ordinal] = pairs[i + 1]; }
            return row;
        }

        private void SetItem(string table, string key, string item, string value)
        {
            DataRow row = Find(table, key, item) ?? Table(table).Rows.Add(Values(table, key, item));
            row["Value"] = value;
        }

        /// <summary>Stores column/value pairs in the row with that key; answers "Thing updated" or "Thing 'key' not found".</summary>
        private Result Update(string table, string key, string value, string thing, params string[] pairs)
        {
            DataRow row = Find(table, key, value);
            if (row == null) { return Scalar(thing + " '" + value + "' not found"); }
            for (int i = 0; i < pairs.Length; i += 2) { row[pairs[i]] = pairs[i + 1] ?? ""; }
            return Scalar(thing + " updated");
        }

        private static string Bit(string value)
        {
            bool b;
            // Only 1, 0 and true/false in any case are read here. SQL Server reads any number
            // string, so '2' gives 1 and '00' gives 0, and it turns NULL into NULL; in this stub
            // all of these end in error 245.
            if (value == "1" || value == "0") { return value == "1" ? "True" : "False"; }
            if (!bool.TryParse(value, out b)) { throw new SqlFault(245, "Conversion failed when converting the varchar value '" + value + "' to data type bit."); }
            return b.ToString();
        }

        /// <summary>The console's year.month.day (unpadded) as yyyy-MM-dd.</summary>
        private static string Date(string value)
        {
            DateTime d;
            // Only these three forms are read. SQL Server takes many more date strings, such as
            // ones with a time of day, and converts NULL to NULL; in this stub both give error
            // 241.
            if (!DateTime.TryParseExact(value ?? "", new[] { "yyyy.M.d", "yyyy-M-d", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                throw new SqlFault(241, "Conversion failed when converting date and/or time from character string.");
            }
            return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        // ---- Results

        private static Result Scalar(object value)
        {
            Result r = new Result { Names = new[] { "" }, Types = new[] { value is int ? 'i' : 's' } };
            r.Rows.Add(new[] { value });
            return r;
        }

        /// <summary>The Value column of a row as a one-row answer, or no row.</summary>
        private static Result ValueOf(DataRow row)
        {
            Result r = new Result { Names = new[] { "Value" }, Types = new[] { 's' } };
            if (row != null) { r.Rows.Add(new object[] { Text(row, "Value") }); }
            return r;
        }

        /// <summary>Columns as "Name" (nvarchar) or "Name:t" (t: i int, b bit, d datetime), and the rows made from the table rows.</summary>
        private static Result Select(string columns, IEnumerable<DataRow> rows, Func<DataRow, object[]> make)
        {
            string[] specs = columns.Split(',');
            Result r = new Result
            {
                Names = specs.Select(c => c.Split(':')[0]).ToArray(),
                Types = specs.Select(c => c.Contains(":") ? c.Split(':')[1][0] : 's').ToArray(),
            };
            foreach (DataRow row in rows)
            {
                object[] values = make(row);
                for (int i = 0; i < values.Length; i++)
                {
                    if (r.Types[i] == 'b' && !(values[i] is bool)) { values[i] = Bit(Convert.ToString(values[i])) == "True"; }
                    if (r.Types[i] == 'd') { values[i] = DateTime.Parse(Convert.ToString(values[i]), CultureInfo.InvariantCulture); }
                }
                r.Rows.Add(values);
            }
            return r;
        }

        private static Func<DataRow, object[]> Cells(string columns)
        {
            return r => columns.Split(',').Select(c => (object)Text(r, c)).ToArray();
        }

        /// <summary>Item, Value rows: the named columns of the row, then the extra pairs; no row when it was not found.</summary>
        private static Result Details(DataRow row, string columns, Func<DataRow, string[]> extras)
        {
            Result r = new Result { Names = new[] { "Item", "Value" }, Types = new[] { 's', 's' } };
            if (row == null) { return r; }
            foreach (string c in columns.Split(',')) { r.Rows.Add(new object[] { c, Text(row, c) }); }
            string[] more = extras(row);
            for (int i = 0; i < more.Length; i += 2) { r.Rows.Add(new object[] { more[i], more[i + 1] }); }
            return r;
        }

        private static Result Fail(int number, string message) { return new Result { Error = message, Number = number }; }
    }
}

// Stand-in for the MPC motion controller, for MPC Monitor's tests and its start command.
// This file: the state (I/O bits, MBK, points per PG, counters, variables, clock) and the
// statements and expressions on it, the same typed at the console or run by a task.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace MpcStandIn;

sealed partial class Controller
{
	sealed class Pg { public readonly Dictionary<int, int[]> Pts = new(); public readonly int[] Cnt = new int[4], Acc = new int[4]; }

	readonly HashSet<int> bits = new();   // I/O numbers that are on
	readonly ushort[] mbk = new ushort[8192];
	readonly Pg[] pgs = Enumerable.Range(0, 18).Select(_ => new Pg()).ToArray();
	int pg, pntMax = 7000, mbkVer, mbkType;
	TimeSpan clock;                       // RTC offset from the host clock
	readonly Dictionary<string, int> vars = new();
	readonly Dictionary<string, string> strs = new();
	readonly Dictionary<string, int[]> arrays = new();
	readonly Dictionary<int, Dictionary<string, int>> locals = new();
	readonly Task Console0 = new();       // console statements run as task 0 (its locals)

	static readonly Dictionary<string, int> Consts = new()
	{ ["X_A"] = 1, ["Y_A"] = 2, ["U_A"] = 4, ["Z_A"] = 8, ["ALL_A"] = 15, ["ALL_E"] = 16, ["STP_D"] = 0, ["STP_I"] = 1 };

	static readonly HashSet<string> StatementWords = new()
	{
		"PR", "PRINT", "PRX", "PRA", "ON", "OFF", "CLR_OUTP", "PG", "SETP", "NEWP", "ACCEL", "RMVS", "STOP", "CLRPOS",
		"FILL", "NEWM", "SET_RTC", "DIM", "GOTO", "IF", "END", "WAIT", "FORK", "REM",
	};

	static readonly Regex AssignRx = new(@"^([A-Z_][A-Z0-9_]*\$?)\s*(?:\((.*)\))?\s*=(?!=)", RegexOptions.IgnoreCase);
	static readonly Regex IfRx = new(@"^IF\s+(.*?)\s+THEN\s+(.*)$", RegexOptions.IgnoreCase);
	static Err Bad(string what) => new("Syntax Error " + what);
	static Err Range(string what) => new("Out of Range " + what);
	static string Keyword(string s) => Regex.Match(s.ToUpperInvariant(), @"^[A-Z_][A-Z0-9_]*\$?").Value;

	// VER "MPC-2200 1.20_05 PNT_32K": 32000 points; MBK(8053)=12005 and MBK(8054)=2200, the
	// version and model that the monitor's older check_mpc_ver reads.
	void InitState()
	{
		var m = Regex.Match(ver, @"PNT_(\d+)");
		if (m.Success) pntMax = int.Parse(m.Groups[1].Value) * 1000;
		m = Regex.Match(ver, @"(\d+)\.?(\d*)_(\d+)");
		if (m.Success) mbkVer = int.Parse(m.Groups[1].Value + m.Groups[2].Value) * 100 + int.Parse(m.Groups[3].Value);
		m = Regex.Match(ver, @"MPC-(\d+)");
		if (m.Success) mbkType = int.Parse(m.Groups[1].Value);
		NewMbk();
	}

	void NewMbk() { Array.Clear(mbk, 0, mbk.Length); mbk[8053] = (ushort)mbkVer; mbk[8054] = (ushort)mbkType; }

	void ClearVariables() { vars.Clear(); strs.Clear(); arrays.Clear(); locals.Clear(); }

	static int Num(string s) => I(new Ev(null, s, null).Args(1)[0]);

	// Statements.

	// Splits a line at ':' outside quotes and drops a ' comment; an IF takes the rest of the line.
	static IEnumerable<string> Statements(string line)
	{
		int start = 0;
		bool q = false;
		for (int i = 0; i <= line.Length; i++)
		{
			if (i < line.Length && line[i] == '"') q = !q;
			if (i < line.Length && !q && line[i] == '\'') line = line.Substring(0, i);
			if (i < line.Length && (q || line[i] != ':')) continue;
			string st = line.Substring(start, i - start).Trim();
			if (Keyword(st) == "IF") { yield return line.Substring(start).Trim(); yield break; }
			yield return st;
			start = i + 1;
		}
	}

	// Runs a line's statements; a jump or an END ends the line (a WAIT delays only the next line).
	void ExecLine(string line, Task t, List<string> o)
	{
		foreach (var st in Statements(line))
		{
			int next = t.Next;
			Exec(st, t, o);
			if (t.Next != next || (t != Console0 && !t.Active)) return;
		}
	}

	void Exec(string st, Task t, List<string> o)
	{
		if (st == "" || st[0] == '*') return;
		var am = AssignRx.Match(st);
		string kw = Keyword(st), rest = st.Substring(kw.Length).Trim();
		if (am.Success && !StatementWords.Contains(am.Groups[1].Value.ToUpperInvariant())) { Assign(am, st.Substring(am.Length), t); return; }
		bool console = t == Console0;
		if (console && kw == "GOTO") throw new Err("Program Only " + kw);
		List<object> A(int n = -1) => new Ev(this, rest, t).Args(n);
		switch (kw)
		{
			case "PR": case "PRINT": o.Add(PrintItems(rest, false, t)); break;
			case "PRX": o.Add(PrintItems(rest, true, t)); break;
			case "PRA": Pra(rest, t, o); break;
			case "REM": case "END" when console: break;
			case "END": t.Active = false; break;
			case "ON": case "OFF":
				var on = A();
				if (on.Count == 0) throw Bad(kw);
				foreach (var n in on) if (kw == "ON") bits.Add(I(n)); else bits.Remove(I(n));
				break;
			case "CLR_OUTP":
				int m = I(A(1)[0]);
				bits.RemoveWhere(n => ((m & 1) != 0 && n >= 0 && n < 2000 && IsOutputBank(n / 8)) || ((m & 2) != 0 && n >= 2000 && n < 70000)
								   || ((m & 4) != 0 && n >= 70000) || ((m & 8) != 0 && n < 0));
				break;
			case "PG":
				int p = I(A(1)[0]);
				pg = p >= 0 && p < pgs.Length ? p : throw Range("PG " + p);
				break;
			case "SETP":   // SETP n x y u z, SETP n P(m); n = -1 sets the counters
				var sa = A();
				int[] v = sa.Count == 2 && sa[1] is int[] pv ? (int[])pv.Clone() : sa.Count == 5 ? sa.Skip(1).Select(I).ToArray() : throw Bad(kw);
				if (I(sa[0]) == -1) Array.Copy(v, pgs[pg].Cnt, 4); else { Point(I(sa[0])); pgs[pg].Pts[I(sa[0])] = v; }
				break;
			case "NEWP": foreach (var g in pgs) foreach (var k in g.Pts.Keys.Where(k => k != 0).ToList()) g.Pts.Remove(k); break;
			case "ACCEL": var ac = A(2); pgs[pg].Acc[Axis(ac[0])] = I(ac[1]); break;
			case "RMVS":   // moves finish at once: P(0) and the counter change by the distance
				var mv = A();
				if (mv.Count % 2 != 0 || mv.Count == 0) throw Bad(kw);
				for (int i = 0; i < mv.Count; i += 2)
				{
					int ax = Axis(mv[i]), d = I(mv[i + 1]);
					var p0 = pgs[pg].Pts[0] = Point(0);
					p0[ax] += d;
					pgs[pg].Cnt[ax] += d;
				}
				break;
			case "STOP": Axis(A()[0]); break;   // nothing is ever moving
			case "CLRPOS":
				int cm = I(A(1)[0]);
				for (int i = 0; i < 4; i++) if ((cm & (1 << i)) != 0) pgs[pg].Cnt[i] = 0;
				break;
			case "FILL":   // FILL MBK(a) n v
				var fm = Regex.Match(rest, @"^MBK\s*\((.*)\)\s+(.*)$", RegexOptions.IgnoreCase);
				var fa = fm.Success ? new Ev(this, fm.Groups[2].Value, t).Args(2) : throw Bad(kw);
				for (int i = 0, a0 = Num(fm.Groups[1].Value); i < I(fa[0]); i++) MbkSet(a0 + i, "WRD", I(fa[1]));
				break;
			case "NEWM": NewMbk(); break;
			case "SET_RTC": SetRtc(I(A(1)[0])); break;
			case "DIM":
				if (!Regex.IsMatch(rest, @"^([A-Z_][A-Z0-9_]*\s*\([^)]*\)\s*,?\s*)+$", RegexOptions.IgnoreCase)) throw Bad(kw);
				foreach (Match dm in Regex.Matches(rest, @"([A-Z_][A-Z0-9_]*)\s*\(([^)]*)\)", RegexOptions.IgnoreCase))
					arrays[dm.Groups[1].Value.ToUpperInvariant()] = new int[Num(dm.Groups[2].Value) + 1];
				break;
			case "GOTO": t.Next = LineRef(rest, false); break;
			case "WAIT":
				int ms = I(A(1)[0]);
				if (console) Thread.Sleep(Math.Min(Math.Max(ms, 0), 10000)); else t.Wake = unchecked(Environment.TickCount + ms);
				break;
			case "FORK":   // FORK n *LABEL starts task n (1-31)
				var fk = Regex.Match(rest, @"^(\S+)\s+(\S+)$");
				int id = fk.Success ? Num(fk.Groups[1].Value) : throw Bad(kw);
				if (id < 1 || id > 31) throw Range("TASK " + id);
				StartTask(id, LineRef(fk.Groups[2].Value, false));
				break;
			case "IF":   // IF cond THEN statements | line | *LABEL
				var im = IfRx.Match(st);
				if (!im.Success) throw Bad(kw);
				if (I(new Ev(this, im.Groups[1].Value, t).Args(1)[0]) == 0) return;
				string then = im.Groups[2].Value.Trim();
				if (Regex.IsMatch(then, @"^(\d+|\*\S+)$")) t.Next = LineRef(then, false); else ExecLine(then, t, o);
				break;
			default: throw Bad(st);
		}
	}

	void Assign(Match am, string valueText, Task t)
	{
		string name = am.Groups[1].Value.ToUpperInvariant();
		object v = new Ev(this, valueText, t).Args(1)[0];
		if (am.Groups[2].Success)
		{
			var ev = new Ev(this, am.Groups[2].Value, t);
			var idx = I(ev.Expr());
			string type = ev.Suffix();
			if (name == "MBK") MbkSet(idx, type ?? "WRD", I(v));
			else if (!arrays.TryGetValue(name, out var arr)) throw new Err("Undefined Array " + name);
			else arr[idx >= 0 && idx < arr.Length ? idx : throw Range(name)] = I(v);
		}
		else if (name.EndsWith("$")) strs[name] = v as string ?? throw new Err("Type Mismatch " + name);
		else if (Consts.ContainsKey(name)) throw new Err("Constant " + name);
		else if (name.EndsWith("_")) Locals(t.Id)[name] = I(v);
		else vars[name] = I(v);
	}

	Dictionary<string, int> Locals(int task) => locals.TryGetValue(task, out var d) ? d : locals[task] = new();
	static Err Undefined(string name) => new("Undefined Variable " + name);

	// PR: every item after one space, all on one line; P(n) gives four values. PRX prints &H.
	string PrintItems(string rest, bool hex, Task t)
	{
		var sb = new StringBuilder();
		foreach (var v in new Ev(this, rest, t).Args())
			foreach (var x in v is int[] a ? a.Cast<object>() : new[] { v })
				sb.Append(' ').Append(x is int n && hex ? "&H" + n.ToString("X8") : Convert.ToString(x, CultureInfo.InvariantCulture));
		return sb.ToString();
	}

	// PRA name_ task [value]: read or set a task's local; PRA name_ lists it for every task.
	void Pra(string rest, Task t, List<string> o)
	{
		var m = Regex.Match(rest, @"^([A-Z_][A-Z0-9_]*_)\s*(.*)$", RegexOptions.IgnoreCase);
		if (!m.Success) throw Bad("PRA");
		string name = m.Groups[1].Value.ToUpperInvariant();
		var a = new Ev(this, m.Groups[2].Value, t).Args();
		var have = locals.Where(kv => kv.Value.ContainsKey(name) && (a.Count == 0 || kv.Key == I(a[0]))).OrderBy(kv => kv.Key).ToList();
		if (a.Count == 2) Locals(I(a[0]))[name] = I(a[1]);
		else if (a.Count > 2 || have.Count == 0) throw a.Count > 2 ? Bad("PRA") : Undefined(name);
		else if (a.Count == 1) o.Add(" " + have[0].Value[name]);
		else o.AddRange(have.Select(kv => "TASK" + kv.Key + " " + kv.Value[name]));
	}

	// VLIST: three sections; names 8 to a line, each followed by a space; then "Total: n".
	void Vlist(List<string> o)
	{
		void Section(string head, IEnumerable<string> names)
		{
			var l = names.OrderBy(x => x, StringComparer.Ordinal).ToList();
			o.Add(head);
			for (int i = 0; i < l.Count; i += 8) o.Add(string.Concat(l.Skip(i).Take(8).Select(x => x + " ")));
			o.Add("Total: " + l.Count);
		}
		Section("Constants list", Consts.Keys);
		Section("Valiables list", vars.Keys.Concat(strs.Keys).Concat(locals.Values.SelectMany(d => d.Keys)).Distinct());
		Section("Array list", arrays.Select(kv => kv.Key + "(" + (kv.Value.Length - 1) + ")"));
	}

	// S_MBK -1: every non-zero word as a line Mbk_Load can send back; S_MBK a [n]: n words from a.
	void SaveMbk(string[] a, List<string> o)
	{
		int from = a.Length > 0 ? Num(a[0]) : -1;
		var addrs = from == -1 ? Enumerable.Range(0, mbk.Length).Where(i => mbk[i] != 0) : Enumerable.Range(from, a.Length > 1 ? Num(a[1]) : 1);
		foreach (var i in addrs) o.Add("MBK(" + i + "~Wrd)=" + MbkGet(i, "WRD"));
	}

	// PLS n: SETP lines of PG n; PLS -1: "PG n" and its SETP lines for every PG with points.
	List<string> PointLines(int which)
	{
		if (which < -1 || which >= pgs.Length) throw Range("PG " + which);
		var o = new List<string>();
		for (int g = 0; g < pgs.Length; g++)
		{
			var keys = pgs[g].Pts.Keys.Where(k => k != 0 && (which == -1 || which == g)).OrderBy(k => k).ToList();
			if (which == -1 && keys.Count > 0) o.Add("PG " + g);
			o.AddRange(keys.Select(k => "SETP " + k + " " + string.Join(" ", pgs[g].Pts[k])));
		}
		return o;
	}

	// State access.

	// Output banks as op_number_disp numbers them: 0-23, 48-71 and 96.
	static bool IsOutputBank(int b) => (b >= 0 && b <= 23) || (b >= 48 && b <= 71) || b == 96;

	// IN(b): bank b >= 0 holds 8b..8b+7 (CUnet bank 2000+v holds 2000+8v..+7; bank 96 has
	// 768..771 in bits 3..6, as get_op_status reads it); bank b < 0 holds 8b+7-i in bit i.
	int Bank(int b) => Enumerable.Range(0, 8).Where(i => bits.Contains(
		b < 0 ? 8 * b + 7 - i : b >= 2000 && b < 3000 ? 2000 + 8 * (b - 2000) + i : b != 96 ? 8 * b + i : i >= 3 && i <= 6 ? 765 + i : int.MinValue)).Sum(i => 1 << i);

	// IN(x~Wrd): from 70000 up the word holds x..x+15, otherwise it is banks x and x+1.
	int Word(int x) => x < 70000 ? Bank(x) | Bank(x + 1) << 8 : Enumerable.Range(0, 16).Where(i => bits.Contains(x + i)).Sum(i => 1 << i);

	int MbkGet(int a, string type) { MbkCheck(a, type); return type == "INT" ? (short)mbk[a] : type == "LNG" ? mbk[a] | mbk[a + 1] << 16 : mbk[a]; }

	void MbkSet(int a, string type, int v) { MbkCheck(a, type); mbk[a] = (ushort)v; if (type == "LNG") mbk[a + 1] = (ushort)(v >> 16); }

	void MbkCheck(int a, string type)
	{
		if (type is not ("INT" or "WRD" or "LNG")) throw Bad("~" + type);
		if (a < 0 || a >= mbk.Length - (type == "LNG" ? 1 : 0)) throw Range("MBK " + a);
	}

	// Tasks report their current line in MBK(7868+t~Wrd) and MBK(7836+2t~Lng), as the task tab reads.
	void SetStepMbk(int id, int key) { if (id < 32) mbk[7868 + id] = (ushort)key; if (id < 16) MbkSet(7836 + 2 * id, "LNG", key); }

	int[] Point(int n) => n < 0 || n > pntMax ? throw Range("P(" + n + ")") : pgs[pg].Pts.TryGetValue(n, out var p) ? p : new int[4];

	static int Axis(object a) => I(a) switch { 1 => 0, 2 => 1, 4 => 2, 8 => 3, var x => throw Range("axis " + x) };

	// TASK(0) is always 0; others 0 running, 1 waiting on a timer, 255 ended or never run.
	int TaskState(int n) => n == 0 ? 0 : tasks.TryGetValue(n, out var t) && t.Active ? (Awake(t) ? 0 : 1) : 255;

	DateTime Now => DateTime.Now + clock;

	// SET_RTC &HYYYYMMDD sets the date, &H00HHMMSS the time: the hex digits are read as decimal.
	void SetRtc(int v)
	{
		string d = ((uint)v).ToString("X8");
		int P(int i, int n) => int.Parse(d.Substring(i, n));
		try
		{
			var n = Now;
			clock = (d.StartsWith("00") ? new DateTime(n.Year, n.Month, n.Day, P(2, 2), P(4, 2), P(6, 2))
				: new DateTime(P(0, 4), P(4, 2), P(6, 2), n.Hour, n.Minute, n.Second)) - DateTime.Now;
		}
		catch (Exception e) when (e is FormatException || e is ArgumentOutOfRangeException) { throw Range("SET_RTC"); }
	}

	static int I(object v) => v is int n ? n : throw new Err("Type Mismatch");

	object Func(string name, List<object> a, string type, Task t)
	{
		int A(int i) => i < a.Count ? I(a[i]) : throw Bad(name);
		switch (name)
		{
			case "IN": return type == "WRD" ? Word(A(0)) : type == null ? Bank(A(0)) : throw Bad("~" + type);
			case "MBK": return MbkGet(A(0), type ?? "WRD");
			case "TASK": return TaskState(A(0));
			case "P": return (int[])Point(A(0)).Clone();
			case "X": case "Y": case "U": case "Z": return A(0) == -1 ? pgs[pg].Cnt["XYUZ".IndexOf(name[0])] : Point(A(0))["XYUZ".IndexOf(name[0])];
			case "RR": case "RR1": case "RR3": case "LMT": case "HPT": case "PGE": A(0); return 0;   // idle: no motion, no sensor
			case "LEN": return a.Count == 1 && a[0] is string s ? s.Length : throw new Err("Type Mismatch LEN");
			case "DATE$": return Now.ToString(A(0) == 1 ? "yy/MM/dd" : "yyyy/MM/dd", CultureInfo.InvariantCulture);
			case "TIME$": A(0); return Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
		}
		if (!arrays.TryGetValue(name, out var arr)) throw Bad(name);
		return A(0) >= 0 && A(0) < arr.Length ? arr[A(0)] : throw Range(name);
	}

	object Var(string name, Task t)
	{
		if (Consts.TryGetValue(name, out var c)) return c;
		if (name == "VER$") return ver;
		if (name.EndsWith("$")) return strs.TryGetValue(name, out var s) ? s : throw Undefined(name);
		return (name.EndsWith("_") ? Locals(t.Id) : vars).TryGetValue(name, out var n) ? n : throw Undefined(name);
	}

	// Expressions: integers (decimal, &H), "strings", variables, NAME(args[~Type]) functions,
	// unary -, * / MOD, + -, comparisons (= <> < > <= >= give 1 or 0), AND and OR.
	// Arguments are space-separated: " -3" after a space starts a new item; "a - 3", "a-3" subtract.
	sealed class Ev(Controller c, string s, Task t)
	{
		int p;
		void Ws() { while (p < s.Length && s[p] is ' ' or '\t') p++; }
		bool AtEnd { get { Ws(); return p >= s.Length; } }
		public string Suffix() { Ws(); if (p < s.Length && s[p] == '~') { p++; return Ident(); } return null; }

		public List<object> Args(int count = -1)
		{
			var l = new List<object>();
			while (!AtEnd) { l.Add(Expr()); Ws(); if (p < s.Length && (s[p] == ',' || s[p] == ';')) p++; }
			return count < 0 || l.Count == count ? l : throw Bad(s);
		}

		bool Op(string w)
		{
			int q = p;
			Ws();
			bool sign = (w == "-" || w == "+") && p > q && p + 1 < s.Length && s[p + 1] != ' ';
			bool word = char.IsLetter(w[0]) && p + w.Length < s.Length && (char.IsLetterOrDigit(s[p + w.Length]) || s[p + w.Length] == '_');
			if (!sign && !word && string.Compare(s, p, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) == 0) { p += w.Length; return true; }
			p = q;
			return false;
		}

		public object Expr()
		{
			var a = Cmp();
			while (true)
				if (Op("OR")) a = I(a) | I(Cmp());
				else if (Op("AND")) a = I(a) & I(Cmp());
				else return a;
		}

		object Cmp()
		{
			var a = Add();
			foreach (var op in new[] { "<>", "<=", ">=", "=", "<", ">" })
			{
				if (!Op(op)) continue;
				var b = Add();
				int r = a is string x && b is string y ? string.CompareOrdinal(x, y) : I(a).CompareTo(I(b));
				return (op == "<>" ? r != 0 : op == "<=" ? r <= 0 : op == ">=" ? r >= 0 : op == "=" ? r == 0 : op == "<" ? r < 0 : r > 0) ? 1 : 0;
			}
			return a;
		}

		object Add()
		{
			var a = Mul();
			while (true)
				if (Op("+")) { var b = Mul(); a = a is string x ? x + (b as string ?? throw new Err("Type Mismatch")) : unchecked(I(a) + I(b)); }
				else if (Op("-")) a = unchecked(I(a) - I(Mul()));
				else return a;
		}

		object Mul()
		{
			var a = Unary();
			while (true)
			{
				bool mul = Op("*"), div = !mul && Op("/"), mod = !mul && !div && Op("MOD");
				if (!mul && !div && !mod) return a;
				int b = I(Unary());
				a = mul ? unchecked(I(a) * b) : b == 0 ? throw new Err("Division by Zero") : div ? I(a) / b : I(a) % b;
			}
		}

		object Unary()
		{
			Ws();
			if (p < s.Length && s[p] == '+') p++;
			return p < s.Length && s[p] == '-' && ++p > 0 ? unchecked(-I(Unary())) : Primary();
		}

		string Ident()
		{
			int q = p;
			while (p < s.Length && (char.IsLetterOrDigit(s[p]) || s[p] == '_')) p++;
			if (p < s.Length && s[p] == '$') p++;
			return p > q ? s.Substring(q, p - q).ToUpperInvariant() : throw Bad(s);
		}

		object Primary()
		{
			Ws();
			char ch = p < s.Length ? s[p] : throw Bad(s);
			int q = p;
			if (ch == '(') { p++; var v = Expr(); Expect(')'); return v; }
			if (ch == '"')
			{
				p = s.IndexOf('"', p + 1) + 1;
				return p > 0 ? s.Substring(q + 1, p - q - 2) : throw Bad(s);
			}
			if (ch == '&' && p + 1 < s.Length && char.ToUpperInvariant(s[p + 1]) == 'H')
			{
				for (p = q += 2; p < s.Length && Uri.IsHexDigit(s[p]);) p++;
				return p > q && p - q <= 8 ? unchecked((int)Convert.ToUInt32(s.Substring(q, p - q), 16)) : throw Bad(s);
			}
			if (char.IsDigit(ch))
			{
				while (p < s.Length && char.IsDigit(s[p])) p++;
				return int.Parse(s.Substring(q, p - q), CultureInfo.InvariantCulture);
			}
			if (c == null || (!char.IsLetter(ch) && ch != '_')) throw Bad(s);
			string name = Ident();
			if (p >= s.Length || s[p] != '(') return c.Var(name, t);
			p++;
			var args = new List<object>();
			string type = null;
			do { args.Add(Expr()); type = Suffix() ?? type; Ws(); } while (p < s.Length && s[p] == ',' && ++p > 0);
			Expect(')');
			return c.Func(name, args, type, t);
		}

		void Expect(char ch) { Ws(); p = p < s.Length && s[p] == ch ? p + 1 : throw Bad(s); }
	}
}

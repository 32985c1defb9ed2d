// Stand-in for the MPC motion controller, for MPC Monitor's tests and its start command.
// socat links a pty COM<n> to it: it reads the monitor's bytes on stdin and answers on stdout in
// the shapes the monitor parses, from the state earlier commands built. This file: options, the
// byte loop, echo / ECHO 2 / break modes, console commands, tasks. Basic.cs: state, statements.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace MpcStandIn;

sealed class Err(string message) : Exception(message);

sealed class Task
{
	public int Id, Next, Last = -1, Wake;
	public bool Active, SkipBkp;
}

static class Program
{
	static int Main(string[] args)
	{
		string ver = "MPC-2200 1.20_05 PNT_32K";
		int page = 0, delay = 0;
		for (int i = 0; i < args.Length; i += 2)
		{
			string v = i + 1 < args.Length ? args[i + 1] : null;
			if (args[i] == "--ver" && v != null) ver = v;
			else if (args[i] == "--page" && int.TryParse(v, out page)) { }
			else if (args[i] == "--delay" && int.TryParse(v, out delay)) { }
			else
			{
				Console.Error.WriteLine("usage: mono MpcStandIn.exe [--ver \"MPC-2200 1.20_05 PNT_32K\"] [--page N] [--delay MS]");
				return 2;
			}
		}
		var input = new BlockingCollection<int>();
		new Thread(() =>
		{
			var stdin = Console.OpenStandardInput();
			var buf = new byte[4096];
			try { for (int n; (n = stdin.Read(buf, 0, buf.Length)) > 0;) for (int k = 0; k < n; k++) input.Add(buf[k]); }
			catch (IOException) { }
			input.Add(-1);
		}) { IsBackground = true }.Start();
		new Controller(ver, page, delay, Console.OpenStandardOutput()).Loop(input);
		return 0;
	}
}

sealed partial class Controller(string ver, int page, int delay, Stream output)
{
	bool echo = true, cmdMode, bkp, foreground;   // foreground: task 0, started by RUN, holds the console
	readonly StringBuilder line = new();
	readonly Queue<int> held = new();              // console bytes that arrive while task 0 runs
	readonly List<string> heldOut = new();         // background task output held back in CMD$ mode
	Queue<string> pageQ;                           // rest of a paged PLS listing
	readonly SortedDictionary<int, Task> tasks = new();
	readonly SortedList<int, string> prog = new();
	readonly SortedSet<int> bkps = new();
	int listCursor, listCount = 1;

	public void Loop(BlockingCollection<int> input)
	{
		InitState();
		while (true)
		{
			int b;
			if (!Busy) b = input.Take();
			else if (!input.TryTake(out b, tasks.Values.Where(t => t.Active).Min(t => Math.Min(20, Math.Max(0, unchecked(t.Wake - Environment.TickCount))))))
			{
				for (int n = 0; n < 200 && Busy; n++)
					foreach (var t in tasks.Values.Where(t => t.Active && Awake(t)).ToList())
						if (!bkp && t.Active) Step(t);
				continue;
			}
			if (b < 0) return;
			OnByte(b);
		}
	}

	bool Busy => !bkp && pageQ == null && tasks.Values.Any(t => t.Active);

	static bool Awake(Task t) => unchecked(t.Wake - Environment.TickCount) <= 0;

	// Bytes, lines and replies.

	void OnByte(int b)
	{
		if (b == 1) { CtrlA(); return; }
		if (pageQ != null) { NextPage(); return; }
		if (foreground && !bkp) { held.Enqueue(b); return; }
		if (b == '\n') return;
		if (b != '\r') { line.Append((char)b); return; }
		string s = line.ToString();
		line.Clear();
		OnLine(s);
	}

	// Ctrl-A: stop every task, drop pending input, echo back on, prompt.
	void CtrlA()
	{
		StopAll();
		bkp = false;
		pageQ = null;
		echo = true;
		line.Clear();
		held.Clear();
		Write("\r\n#");
	}

	void Write(string s)
	{
		var bytes = s.Select(ch => (byte)ch).ToArray();   // chars are bytes 0-255 both ways
		output.Write(bytes, 0, bytes.Length);
		output.Flush();
	}

	void WriteLines(IEnumerable<string> o) { var s = string.Concat(o.Select(l => l + "\r\n")); if (s != "") Write(s); }

	// Echo on: the line, CRLF, each output line and CRLF, then the prompt. ECHO 2: no echo, so a
	// silent line gets "#" alone; an empty line still gets "\r\n#". Break mode prompts "#?".
	void Reply(string s, List<string> o, bool forceEcho = false)
	{
		if (delay > 0) Thread.Sleep(delay);
		Write((echo || forceEcho || s.Trim() == "" ? s + "\r\n" : "") + string.Concat(o.Select(l => l + "\r\n")) + (bkp ? "#?" : "#"));
	}

	void OnLine(string s)
	{
		string t = s.Trim(), u = t.ToUpperInvariant();
		var o = new List<string>();
		if (bkp) BkpLine(s, u, o);
		else if (!echo)   // ECHO 2 (Program_Load): every line is a program line, except ECHO
		{
			if (u == "ECHO") echo = true;
			else if (t != "") Guard(o, () => StoreLine(t, true));
			Reply(s, o);
		}
		else
		{
			bool replied = false;
			Guard(o, () => replied = Command(s, t, u, o));
			if (!replied) Reply(s, o, u.StartsWith("ECHO"));
			if (!cmdMode) { WriteLines(heldOut); heldOut.Clear(); }
		}
	}

	static void Guard(List<string> o, Action a)
	{
		try { a(); }
		catch (Exception e) when (UserError(e)) { o.Add(ErrorLine(e)); }
	}

	// Always one line, "Error: <what>"; the monitor counts reply lines and parses numbers.
	static string ErrorLine(Exception e) =>
		"Error: " + (e is Err ? e.Message.Replace('\r', ' ').Replace('\n', ' ') : e is OverflowException ? "Out of Range" : "Syntax Error");

	static bool UserError(Exception e) => !(e is IOException) && !(e is OutOfMemoryException);

	static readonly HashSet<string> ConsoleOnly = new() { "NEW", "RUN", "LIST", "RENUM", "ECHO", "CMD$", "BKP", "MON", "VLIST", "Q", "VER", "PLS", "S_MBK" };

	// Returns true when it wrote the reply itself (RUN, paged PLS).
	bool Command(string s, string t, string u, List<string> o)
	{
		var m = Regex.Match(t, @"^(\d+)\s*(.*)$");
		if (m.Success)   // "n statement" stores a line, a bare "n" deletes it
		{
			if (m.Groups[2].Value == "") prog.Remove(int.Parse(m.Groups[1].Value)); else StoreLine(t, false);
			return false;
		}
		string kw = Keyword(u), rest = t.Substring(kw.Length).Trim();
		if (!ConsoleOnly.Contains(kw)) { ExecLine(t, Console0, o); return false; }
		var a = rest.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		switch (kw)
		{
			case "VER": o.Add(ver); break;
			case "CMD$": cmdMode = rest != "0"; break;
			case "ECHO": echo = rest != "2"; break;
			case "NEW": StopAll(); prog.Clear(); bkps.Clear(); tasks.Clear(); ClearVariables(); break;
			case "RENUM": Renum(a.Length > 0 ? Num(a[0]) : 10, a.Length > 1 ? Num(a[1]) : 10); break;
			case "LIST":   // LIST n|*L [count] (count 0: to the end); a bare LIST goes on with the last count
				if (a.Length > 0) { listCursor = LineRef(a[0], true); listCount = a.Length > 1 ? Num(a[1]) : 1; }
				foreach (var k in prog.Keys.Where(k => k >= listCursor).Take(listCount == 0 ? int.MaxValue : listCount).ToList())
				{
					o.Add(k + "\t" + prog[k]);
					listCursor = k + 1;
				}
				if (listCount == 0) listCursor = int.MaxValue;
				break;
			case "BKP":   // BKP lists, BKP 0 clears all, BKP n sets or clears n
				if (a.Length == 0) o.AddRange(bkps.Select(k => k + "\t" + (prog.TryGetValue(k, out var st) ? st : "")));
				else if (a[0] == "0") bkps.Clear();
				else { int k = LineRef(a[0], false); if (!bkps.Remove(k)) bkps.Add(k); }
				break;
			case "MON": o.AddRange(tasks.Values.Where(x => x.Last >= 0).Select(x => "TASK" + x.Id + " [" + x.Last + "]")); break;
			case "VLIST": Vlist(o); break;
			case "S_MBK": SaveMbk(a, o); break;
			case "PLS":
				var lines = PointLines(a.Length > 0 ? Num(a[0]) : -1);
				if (page <= 0 || lines.Count <= page) { o.AddRange(lines); break; }
				Write(s + "\r\n");
				pageQ = new Queue<string>(lines);
				NextPage();
				return true;
			case "RUN":   // RUN [n|*L]: task 0 runs in the foreground; its end prompts "\r\n#"
				StopAll();
				tasks.Clear();
				int start = a.Length > 0 ? LineRef(a[0], false) : 0;
				Write(s + "\r\n");
				foreground = true;
				StartTask(0, start);
				return true;
		}
		return false;
	}

	// PLS with --page N: N lines, then "?" and a wait for any key (Point_Save answers with a space).
	void NextPage()
	{
		var sb = new StringBuilder();
		for (int i = 0; i < page && pageQ.Count > 0; i++) sb.Append(pageQ.Dequeue()).Append("\r\n");
		sb.Append(pageQ.Count > 0 ? '?' : '#');
		if (pageQ.Count == 0) pageQ = null;
		Write(sb.ToString());
	}

	// Program lines.

	void StoreLine(string t, bool autoNumber)
	{
		var m = Regex.Match(t, @"^(\d+)\s*(.*)$");
		int n = m.Success ? int.Parse(m.Groups[1].Value) : autoNumber ? (prog.Count == 0 ? 1 : prog.Keys[prog.Count - 1] + 1) : throw Bad(t);
		if (m.Success) t = m.Groups[2].Value.Trim();
		if (t == "") { prog.Remove(n); return; }
		CheckStatement(t);
		prog[n] = t;
	}

	// A stored line must be made of statements the program can run.
	void CheckStatement(string t)
	{
		foreach (var st in Statements(t))
		{
			string kw = Keyword(st);
			if (st == "" || st[0] == '*' || AssignRx.IsMatch(st)) continue;
			if (!StatementWords.Contains(kw)) throw Bad(st);
			if (kw != "IF") continue;
			var im = IfRx.Match(st);
			if (!im.Success) throw Bad(st);
			if (!Regex.IsMatch(im.Groups[2].Value.Trim(), @"^(\d+|\*\S+)$")) CheckStatement(im.Groups[2].Value);
		}
	}

	// A line number or "*LABEL". exactOrNext: LIST starts at the first line at or after a number.
	int LineRef(string r, bool exactOrNext)
	{
		if (r.StartsWith("*"))
		{
			string name = r.TrimEnd(':').ToUpperInvariant();
			foreach (var kv in prog) if (kv.Value.Split(' ', ':', '\t')[0].ToUpperInvariant() == name) return kv.Key;
			throw new Err("Undefined Label " + r);
		}
		int n = Num(r);
		return exactOrNext || prog.ContainsKey(n) ? n : throw new Err("Undefined Line " + n);
	}

	// RENUM start step; numbered GOTO / GOSUB / THEN targets and break points follow.
	void Renum(int start, int step)
	{
		var map = prog.Keys.Select((k, i) => (k, i)).ToDictionary(x => x.k, x => start + x.i * step);
		var text = prog.ToList();
		prog.Clear();
		foreach (var kv in text)
			prog[map[kv.Key]] = Regex.Replace(kv.Value, @"\b(GOTO|GOSUB|THEN)(\s+)(\d+)\b", m =>
				m.Groups[1].Value + m.Groups[2].Value + (map.TryGetValue(int.Parse(m.Groups[3].Value), out var nn) ? nn.ToString() : m.Groups[3].Value), RegexOptions.IgnoreCase);
		var b = bkps.Where(map.ContainsKey).Select(x => map[x]).ToList();
		bkps.Clear();
		bkps.UnionWith(b);
	}

	// Tasks.

	void StartTask(int id, int line)
	{
		if (tasks.TryGetValue(id, out var old) && old.Active) throw new Err("Task Busy " + id);
		tasks[id] = new Task { Id = id, Next = line, Active = true, Wake = Environment.TickCount };
	}

	void StopAll() { foreach (var t in tasks.Values) t.Active = false; foreground = false; }

	int NextLine(int from) => prog.Keys.Where(k => k >= from).DefaultIfEmpty(-1).First();

	// One line of a task. Task 0's output goes straight out; a background task's waits in CMD$ mode.
	void Step(Task t)
	{
		int key = NextLine(t.Next);
		if (key < 0) { Finish(t); return; }
		if (t.Id == 0 && foreground && !t.SkipBkp && bkps.Contains(key)) { ShowBreak(t, key); return; }
		t.SkipBkp = false;
		t.Last = key;
		t.Next = key + 1;
		SetStepMbk(t.Id, key);
		var o = new List<string>();
		try { ExecLine(prog[key], t, o); }
		catch (Exception e) when (UserError(e)) { o.Add(ErrorLine(e) + " in " + key); t.Active = false; }
		if (cmdMode && !(t.Id == 0 && foreground)) heldOut.AddRange(o.Take(Math.Max(0, 1000 - heldOut.Count)));
		else WriteLines(o);
		if (!t.Active) Finish(t);
	}

	// The end of task 0 after RUN gives the console back: "\r\n#", then any input that waited.
	void Finish(Task t)
	{
		t.Active = false;
		if (t.Id != 0 || !foreground) return;
		foreground = bkp = false;
		Write("\r\n#");
		while (held.Count > 0 && !foreground && pageQ == null) OnByte(held.Dequeue());
	}

	// A break point in task 0: the line in reverse video (ESC[7m..ESC[0m), then the "#?" prompt.
	void ShowBreak(Task t, int key)
	{
		bkp = t.SkipBkp = true;
		Write("\x1b[7m" + key + "\t" + prog[key] + "\x1b[0m\r\n#?");
	}

	// Break mode: N/T step one line, U runs on, P expr prints; other commands answer with "#?".
	void BkpLine(string s, string u, List<string> o)
	{
		var t0 = tasks[0];
		if (u == "N" || u == "T" || u == "U")
		{
			Write(s + "\r\n");
			if (u == "U") { bkp = false; return; }
			Step(t0);
			if (!t0.Active) return;
			int key = NextLine(t0.Next);
			if (key < 0) Finish(t0); else ShowBreak(t0, key);
			return;
		}
		string kw = Keyword(u);
		Guard(o, () =>
		{
			if (kw == "P") o.Add(PrintItems(s.Trim().Substring(1), false, t0));
			else if (kw == "RUN" || kw == "NEW" || kw == "ECHO" || kw == "RENUM" || kw == "PLS") throw new Err("Break Mode");
			else Command(s, s.Trim(), u, o);
		});
		Reply(s, o, true);
	}
}

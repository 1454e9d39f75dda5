// Stand-in for the Welririx host with only what the applet calls; not the real Welririx.
using System;
using System.Collections.Generic;
using Welririx.Application;
using Welririx.Core;

namespace Welririx.Core
{
	public class Result
	{
		public static readonly Result Success = new Result(), Failure = new Result();
		public bool IsSuccess => this == Success;
		public static Result operator +(Result a, Result b) => a.IsSuccess ? b : a;
	}
}

namespace Welririx.Application
{
	public enum JournalOrigin { General = 'G', Sales = 'S' }

	public interface IJournal
	{
		Int64 JournalKey { get; set; }
		Result LoadByKey();
	}

	public interface IJournalCollection
	{
		int Count { get; }
		object this[int i] { get; }
		Result LoadByTransactionNumber(Int64 tranNo, string origin);
	}

	public class CompList : Dictionary<string, object>
	{
		public void Add(string typeName, string id) => this[id] = Activator.CreateInstance(Type.GetType(typeName));
		public T GetById<T>(string id) => (T)this.GetValueOrDefault(id);
	}
}

namespace Welririx.Infocentre
{
	public abstract class InfoViewerApplet
	{
		protected CompList CompList = new CompList();
		protected string PagePath = "Resources";
		internal object m_Key;
		protected abstract string PageUrl { get; }
		protected virtual Result SetDefaultValues() => Result.Success;
		protected virtual Result InitialLoad() => Result.Success;
		protected virtual void CleanUpStateSettings() { }
		public virtual Result InfoNextButtonClicked(object key, bool p_bWindowClosed) => Show("Next after " + key);
		public virtual Result InfoPreviousButtonClicked(object key, bool p_bWindowClosed) => Show("Previous after " + key);
		protected T NewComponent<T>() => (T)Activator.CreateInstance(Array.Find(GetType().Assembly.GetTypes(), t => !t.IsInterface && typeof(T).IsAssignableFrom(t)));
		protected Result InitInfoViewer(object key, string compId) => Show("Info viewer: " + compId + " " + (m_Key = key));
		protected Result OpenWindow(string url, int width, int height) => Show($"Window: {url} {width}x{height}");
		protected Result OpenMessageBox(string text) => Show("Message: " + text);
		public Result Start() => SetDefaultValues() + InitialLoad();

		Result Show(string line)
		{
			Console.WriteLine(line);
			return Result.Success;
		}
	}
}

namespace Welririx.UI.Web.Controls
{
	public class InfoViewerPage { }
}

namespace Welririx.Resources
{
	public class Journal : IJournal
	{
		public static List<(Int64 Key, Int64 TranNo, char Origin)> Table = new();
		public Int64 JournalKey { get; set; }
		public Result LoadByKey() => Table.Exists(j => j.Key == JournalKey) ? Result.Success : Result.Failure;
	}

	public class JournalCollection : List<object>, IJournalCollection
	{
		public Result LoadByTransactionNumber(Int64 tranNo, string origin)
		{
			foreach (var j in Journal.Table)
				if (j.TranNo == tranNo && j.Origin == origin[0])
					Add(new Journal { JournalKey = j.Key });
			return Result.Success;
		}
	}
}

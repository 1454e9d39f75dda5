// Example host doing Welririx's part: fills the journal table, starts the applet, opens a journal and clicks its buttons.
using System;
using Welririx.Application;
using Welririx.Resources;

static class Host
{
	static void Main(string[] args)
	{
		Journal.Table.AddRange([(1, 1001, 'G'), (2, 1001, 'S'), (3, 1002, 'G'), (4, 1002, 'G')]);
		var applet = new JournalViewerApplet();
		applet.Start();
		applet.InitView((JournalOrigin)args[0][0], Int64.Parse(args[1]));
		foreach (var button in args[2..])
			if (button == "n")
				applet.InfoNextButtonClicked(applet.m_Key, false);
			else
				applet.InfoPreviousButtonClicked(applet.m_Key, false);
	}
}

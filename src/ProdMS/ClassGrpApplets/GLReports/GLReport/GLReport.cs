/*
 * Opens one journal, found by transaction number and origin, in a viewer window. SetDefaultValues
 * registers the journal component under the "Journal" id. InitView later fetches that component,
 * finds the transaction's journal key, loads the journal and opens JournalViewer.aspx.
 */
using System;

using Welririx.Application;
using Welririx.Core;
using Welririx.Infocentre;
using Welririx.UI.Web;

namespace Welririx.Resources
{
	#region Code segment

	public class JournalViewer : Welririx.UI.Web.Controls.InfoViewerPage
	{
        protected void Page_Load(object sender, EventArgs e)
		{
		}
    }

#endregion

	#region Applet code segment

	public class JournalViewerApplet : InfoViewerApplet
	{
        private const int m_HEIGHT = 300; 
        private const int m_WIDTH = 550;
        // Components
        const string m_Journal = "Journal";

		protected override string PageUrl
		{
			get { return PagePath + "/JournalViewer.aspx"; }
		}

        protected override Result SetDefaultValues()
        {
            Result res = Result.Success;

            res += base.SetDefaultValues();

			CompList.Add("Welririx.Resources.Journal", m_Journal);

			return res;
        }

        protected override void CleanUpStateSettings()
		{
			base.CleanUpStateSettings();
		}

        public Result InitView(JournalOrigin origin, Int64 tranNo)
        {
            Result rslt = Result.Success;

            // If this lookup returns null, InitView returns success without opening anything.
            IJournal journal = CompList.GetById<IJournal>(m_Journal);

            if(journal != null)
            {
                IJournalCollection col = NewComponent<IJournalCollection>();
                // The origin enum value is cast to a char and passed as a one-character string.
                rslt = col.LoadByTransactionNumber(tranNo, ((char)origin).ToString());

                // Exactly one match is needed. A failed load, no match or several matches all show
                // the message, and its result replaces any load failure.
                if(rslt.IsSuccess && col.Count == 1)
                {
                    journal.JournalKey = (col[0] as IJournal).JournalKey;
                    rslt = journal.LoadByKey();
                    rslt += InitInfoViewer(journal.JournalKey, m_Journal);
                    // The window opens only if both the journal load and viewer initialisation
                    // succeeded.
                    if(rslt.IsSuccess)
                        rslt += OpenWindow(this.PageUrl, m_WIDTH, m_HEIGHT);
                }
                else
                    rslt = OpenMessageBox("Invalid Transaction Number");
            }

            return rslt;
        }
        
        protected override Result InitialLoad()
        {
            Result res = Result.Success;

            res += base.InitialLoad();

            return res;
        }

        /// <summary>
        /// The navigation overrides add nothing beyond the base behaviour.
        /// </summary>
        public override Result InfoNextButtonClicked(object key, bool p_bWindowClosed)
        {
            Result res = Result.Success;

            res += base.InfoNextButtonClicked(key, p_bWindowClosed);

            return res;
        }

        public override Result InfoPreviousButtonClicked(object key, bool p_bWindowClosed)
        {
            Result res = Result.Success;

            res += base.InfoPreviousButtonClicked(key, p_bWindowClosed);

            return res;
        }
	}

	#endregion
}

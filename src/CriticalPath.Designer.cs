using System.Diagnostics;

namespace CriticalPath2013
{
    public partial class CriticalPath : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.ListView lvCriticalTasks;

        [DebuggerNonUserCode()]
        private void InitializeComponent()
        {
            this.lblSummary = new System.Windows.Forms.Label();
            this.lvCriticalTasks = new System.Windows.Forms.ListView();
            this.lblSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSummary.Height = 24;
            this.lvCriticalTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCriticalTasks.View = System.Windows.Forms.View.Details;
            this.lvCriticalTasks.FullRowSelect = true;
            this.lvCriticalTasks.Columns.Add("ID", 40);
            this.lvCriticalTasks.Columns.Add("Task Name", 200);
            this.lvCriticalTasks.Columns.Add("Duration", 70);
            this.lvCriticalTasks.Columns.Add("Start", 70);
            this.lvCriticalTasks.Columns.Add("Finish", 70);
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.lvCriticalTasks);
            this.Controls.Add(this.lblSummary);
            this.Text = "OBTEREL Critical Path 2013";
        }
    }
}

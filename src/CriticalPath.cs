/*
 * Lists the critical tasks of the project open in Microsoft Project, which it reaches through the
 * add-in module's current instance. All the work runs in the constructor. It drops blank rows,
 * then finds each task's earliest finish by recursion over its predecessors and its latest start
 * by recursion over its successors, caching both by ID. It shows the tasks with no slack, in days,
 * ordered by start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace CriticalPath2013
{
    // The critical path of the project open in Microsoft Project, computed from the tasks' durations and predecessors.
    public partial class CriticalPath
    {
        public CriticalPath()
        {
            this.InitializeComponent();
            MSProject.Project project = ((AddinModule2013)ADXAddinModule.CurrentInstance).MSProjectApp.ActiveProject;
            if (project == null)
            {
                this.lblSummary.Text = "No project is open.";
                return;
            }
            // Blank rows arrive as null and are dropped, so the remaining IDs may skip numbers.
            List<MSProject.Task> tasks = project.Tasks.Cast<MSProject.Task>().Where(task => task != null).ToList();
            if (tasks.Count == 0)
            {
                this.lblSummary.Text = project.Name + " has no tasks.";
                return;
            }

            // Forward pass, then backward pass, each keyed by task ID: the IDs need not be in path order.
            Dictionary<int, double> earlyFinish = new Dictionary<int, double>();
            Dictionary<int, double> lateStart = new Dictionary<int, double>();
            // Inverts the predecessor links, so each task maps to the tasks that wait on it; a
            // task nobody waits on gets an empty sequence from the lookup.
            ILookup<int, MSProject.Task> successors = tasks.SelectMany(task => task.PredecessorTasks.Cast<MSProject.Task>(), (task, predecessor) => new { task, predecessor })
                .ToLookup(pair => pair.predecessor.ID, pair => pair.task);
            double Duration(MSProject.Task task) => Convert.ToDouble(task.Duration);
            // With no predecessors a task starts at 0 and so finishes at its own duration; the
            // cache means a predecessor shared by several tasks is computed once.
            double EarlyFinish(MSProject.Task task) => earlyFinish.TryGetValue(task.ID, out double finish) ? finish
                : earlyFinish[task.ID] = task.PredecessorTasks.Cast<MSProject.Task>().Select(EarlyFinish).DefaultIfEmpty(0).Max() + Duration(task);
            double EarlyStart(MSProject.Task task) => EarlyFinish(task) - Duration(task);
            // Must be computed before LateStart runs, because a task without successors is given
            // exactly the project's length as its latest finish.
            double length = tasks.Max(EarlyFinish);
            double LateStart(MSProject.Task task) => lateStart.TryGetValue(task.ID, out double start) ? start
                : lateStart[task.ID] = successors[task.ID].Select(LateStart).DefaultIfEmpty(length).Min() - Duration(task);

            double minutesPerDay = Convert.ToDouble(project.HoursPerDay) * 60;
            string Days(double minutes) => (minutes / minutesPerDay).ToString();
            // A task counts as critical when it has no slack, allowing 0.001 minute for
            // floating-point rounding.
            foreach (MSProject.Task task in tasks.Where(task => Math.Abs(LateStart(task) - EarlyStart(task)) < 0.001).OrderBy(EarlyStart).ThenBy(task => task.ID))
            {
                this.lvCriticalTasks.Items.Add(new ListViewItem(new[] { task.ID.ToString(), task.Name, Days(Duration(task)), Days(EarlyStart(task)), Days(EarlyFinish(task)) }));
            }
            this.lblSummary.Text = string.Format("{0}: {1} critical tasks, {2} days.", project.Name, this.lvCriticalTasks.Items.Count, Days(length));
        }
    }
}

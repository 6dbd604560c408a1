// Stand-in for Microsoft Project's type library (MSProject): the members that the Critical Path window
// reads, and an Application that opens a plain text project file, one task a line,
// "Name;Duration in days;Predecessor IDs separated by commas", the task's ID being its line number.
// A blank line is a blank row, which the task collection yields as null, as Microsoft Project does.
// It holds what the file says and schedules nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace MSProject
{
    public interface _MSProject
    {
        Project ActiveProject { get; }
    }

    public interface Project
    {
        string Name { get; }
        Tasks Tasks { get; }
        object HoursPerDay { get; }
    }

    public interface Tasks : IEnumerable
    {
        int Count { get; }
    }

    public interface Task
    {
        int ID { get; }
        string Name { get; }
        // In minutes, as in Microsoft Project.
        object Duration { get; }
        Tasks PredecessorTasks { get; }
    }

    public class Application : _MSProject
    {
        public Project ActiveProject { get; private set; }

        public void FileOpen(string name)
        {
            ActiveProject = new ProjectFile(name);
        }
    }

    internal class ProjectFile : Project
    {
        public string Name { get; }
        public Tasks Tasks { get; } = new TaskList();
        /// <summary>
        /// Fixed at 8 in this stub, whereas in Microsoft Project the hours per day are an option of
        /// each project, 8 only by default.
        /// </summary>
        public object HoursPerDay { get; } = 8.0;

        public ProjectFile(string path)
        {
            Name = Path.GetFileName(path);
            TaskList tasks = (TaskList)Tasks;
            string[][] rows = File.ReadAllLines(path).Select(line => line.Split(';')).ToArray();
            foreach (string[] row in rows)
            {
                tasks.Add(row[0].Length == 0 ? null : new TaskItem { ID = tasks.Count + 1, Name = row[0], Duration = double.Parse(row[1], CultureInfo.InvariantCulture) * (double)HoursPerDay * 60 });
            }
            for (int i = 0; i < rows.Length; i++)
            {
                foreach (string id in (rows[i].Length > 2 ? rows[i][2] : "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    ((TaskList)tasks[i].PredecessorTasks).Add(tasks[int.Parse(id) - 1]);
                }
            }
        }
    }

    internal class TaskList : List<Task>, Tasks
    {
    }

    internal class TaskItem : Task
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public object Duration { get; set; }
        public Tasks PredecessorTasks { get; } = new TaskList();
    }
}

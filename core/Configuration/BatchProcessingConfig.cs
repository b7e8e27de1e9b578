using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Welririx.Core.ConfigurationNew.Derived.BatchProcessing
{
	/// <summary>
	/// The BATCHPROCESSING configuration section: the processing settings of each task.
	/// </summary>
	public class BatchProcessingConfig
	{
		/// <summary>The kinds of task (TASK.TASKTYPE).</summary>
		public enum TaskType
		{
			ACE,
			COBOL,
			NET
		}

		public BatchProcessingConfig(XmlElement section)
		{
			Tasks = new TasksConfigElement(section["Tasks"].ChildNodes.OfType<XmlElement>().Select(e => new TaskConfigElement
			{
				Name = e.GetAttribute("Name"),
				Moniker = e.GetAttribute("Moniker"),
				TaskType = (TaskType)Enum.Parse(typeof(TaskType), e.GetAttribute("TaskType")),
				Threads = e.HasAttribute("Threads") ? short.Parse(e.GetAttribute("Threads")) : (short?)null,
				BatchSize = int.Parse(e.GetAttribute("BatchSize"))
			}));
		}

		/// <summary>The section's settings.</summary>
		public BatchProcessingConfig Config
		{
			get { return this; }
		}

		public TasksConfigElement Tasks { get; private set; }
	}

	/// <summary>
	/// The task entries of the section.
	/// </summary>
	public class TasksConfigElement : IEnumerable<TaskConfigElement>
	{
		private readonly List<TaskConfigElement> _tasks;

		public TasksConfigElement(IEnumerable<TaskConfigElement> tasks)
		{
			_tasks = tasks.ToList();
		}

		public int Count
		{
			get { return _tasks.Count; }
		}

		/// <summary>The entry of the task with the moniker and type; null when there is none.</summary>
		public TaskConfigElement GetTasksByMonikerAndType(string moniker, BatchProcessingConfig.TaskType taskType)
		{
			return _tasks.FirstOrDefault(t => t.Moniker == moniker && t.TaskType == taskType);
		}

		public IEnumerator<TaskConfigElement> GetEnumerator()
		{
			return _tasks.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// The processing settings of one task.
	/// </summary>
	public class TaskConfigElement
	{
		public string Name { get; set; }
		public string Moniker { get; set; }
		public BatchProcessingConfig.TaskType TaskType { get; set; }
		public short? Threads { get; set; }
		public int BatchSize { get; set; }
	}
}

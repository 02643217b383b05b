/*
 * Describes a cancellable background job that reports progress as finished steps out of a total
 * and carries a caller tag.
 */
using System;

namespace Torritix.Toad.Interface
{
	public interface IBackgroundProcess: IDisposable
	{
		string Description { get; set; }

		bool CanCancel { get; set; }

		int TotalSteps { get; set;}

		bool Processing { get; set; }

		int FinishedSteps { get; set; }

		event EventHandler Cancelled;

		object Tag { get; set; }
	}
}

/*
 * Runs an action over every item of a sequence on up to NumberOfParallelTasks delegates started
 * with BeginInvoke, all sharing one enumerator guarded by one lock, so each item is taken once.
 * ForEach gives each worker one starting item. Each worker then handles its item and fetches the
 * next one under the lock until the sequence is exhausted. ForEach returns only after EndInvoke on
 * every worker.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Calmeto
{
    public class Parallel
	{
		/// <summary>
		/// Defaults to the processor count. Changing it affects later calls.
		/// </summary>
		public static int NumberOfParallelTasks;

		static Parallel()
		{
			NumberOfParallelTasks = Environment.ProcessorCount;
		}

		public static void ForEach<T>(IEnumerable<T> enumerable, Action<T> action)
		{
			object mutex = new object();
			if (enumerable == null) return;
			IEnumerator<T> enumerator = enumerable.GetEnumerator();
			InvokeAsync<T> mInvokeAsync = InvokeAction;
			T[] items = new T[NumberOfParallelTasks];
			List<IAsyncResult> asyncResults = new List<IAsyncResult>(NumberOfParallelTasks);
			for (int i = 0; i < NumberOfParallelTasks; i++)
			{
				bool read;
				lock (mutex)
				{
					read = enumerator.MoveNext();
					items[i] = enumerator.Current;
				}
				// With fewer items than workers, only as many workers start as there are items. An
				// empty sequence starts none.
				if (read)
				{
					IAsyncResult ar = mInvokeAsync.BeginInvoke(enumerator, action, items[i], mutex, i, null, null);
					asyncResults.Add(ar);
				}
			}
			foreach (IAsyncResult ar in asyncResults)
			{
				// EndInvoke blocks until that worker finishes, and it rethrows an exception raised
				// by the action.
				mInvokeAsync.EndInvoke(ar);
				ar.AsyncWaitHandle.Close();
			}
		}

		private static void InvokeAction<T>(IEnumerator<T> enumerator, Action<T> action, T item, object syncRoot, int i)
		{
			if (String.IsNullOrEmpty(Thread.CurrentThread.Name)) Thread.CurrentThread.Name = String.Format("Parallel.ForEach Worker Thread No:{0}", i);

			bool blnRead = true;
			while (blnRead)
			{
				action(item);
				lock (syncRoot)
				{
					blnRead = enumerator.MoveNext();
					item = enumerator.Current;
				}
			}
		}

		private delegate void InvokeAsync<T>(IEnumerator<T> enumerator, Action<T> achtion, T item, object syncRoot, int i);
    }
}

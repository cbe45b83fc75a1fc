using System.Collections;
using System.Collections.Generic;

namespace TalvoNix.JobServices
{
	/// <summary>A set that gives back its items in the order they were first added.</summary>
	public class LinkedHashSet<T> : IEnumerable<T>
	{
		private readonly HashSet<T> mSet = new HashSet<T>();
		private readonly List<T> mItems = new List<T>();

		/// <summary>Adds the item unless the set holds it; gives back whether it was added.</summary>
		public bool Add(T item)
		{
			if (!mSet.Add(item))
			{
				return false;
			}
			mItems.Add(item);
			return true;
		}

		public bool Contains(T item)
		{
			return mSet.Contains(item);
		}

		public int Count
		{
			get { return mItems.Count; }
		}

		public IEnumerator<T> GetEnumerator()
		{
			return mItems.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}

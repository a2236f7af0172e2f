// Stand-in for the engine's parameter set (HncParameterSetModule): a set of typed items keyed by
// item id. Values keep what is set in them; a Get of an item that was never set answers 0, "" or null.
using System;
using System.Collections.Generic;

namespace HncParameterSetModule
{
	public partial class HncParameterSet : IDisposable
	{
		private readonly Dictionary<long, object> items = new Dictionary<long, object>();

		public HncParameterSet(long setId)
		{
			this.SetId = setId;
		}

		public long SetId { get; private set; }

		public long GetSetID()
		{
			return this.SetId;
		}

		public bool ItemExist(long itemId)
		{
			return this.items.ContainsKey(itemId);
		}

		public int GetItemCount()
		{
			return this.items.Count;
		}

		public void RemoveAll()
		{
			this.items.Clear();
		}

		public void RemoveAll(long itemId)
		{
			this.items.Remove(itemId);
		}

		public void SetUInt(long itemId, uint value)
		{
			this.items[itemId] = value;
		}

		public void SetUInt(long itemId, long itemType, long value)
		{
			this.items[itemId] = unchecked((uint)value);
		}

		public void SetInt(long itemId, long itemType, long value)
		{
			this.items[itemId] = unchecked((int)value);
		}

		public void SetFloat(long itemId, long itemType, double value)
		{
			this.items[itemId] = (float)value;
		}

		public void SetDouble(long itemId, long itemType, double value)
		{
			this.items[itemId] = value;
		}

		public void SetString(long itemId, string value)
		{
			this.items[itemId] = value;
		}

		public void SetItemSet(long itemId, HncParameterSet set)
		{
			this.items[itemId] = set;
		}

		public void SetItemArray(long itemId, HncParameterArray array)
		{
			this.items[itemId] = array;
		}

		public uint GetUInt(long itemId)
		{
			return unchecked((uint)Convert.ToInt64(this.Get(itemId) ?? 0));
		}

		public int GetInt(long itemId)
		{
			return unchecked((int)Convert.ToInt64(this.Get(itemId) ?? 0));
		}

		public float GetFloat(long itemId)
		{
			return Convert.ToSingle(this.Get(itemId) ?? 0f);
		}

		public double GetDouble(long itemId)
		{
			return Convert.ToDouble(this.Get(itemId) ?? 0.0);
		}

		public string GetString(long itemId)
		{
			return this.Get(itemId) as string ?? "";
		}

		public HncParameterSet GetItemSet(long itemId)
		{
			return this.Get(itemId) as HncParameterSet;
		}

		public HncParameterArray GetItemArray(long itemId)
		{
			return this.Get(itemId) as HncParameterArray;
		}

		/// <summary>
		/// Copies every item of the other set into this one; items of the same id are replaced.
		/// </summary>
		public void Merge(HncParameterSet other)
		{
			if (other == null)
				return;
			foreach (KeyValuePair<long, object> item in other.items)
				this.items[item.Key] = item.Value;
		}

		/// <summary>
		/// Makes the target hold exactly the items of this set.
		/// </summary>
		public void Clone(HncParameterSet target)
		{
			if (target == null)
				return;
			target.items.Clear();
			target.Merge(this);
		}

		public void Dispose()
		{
			this.items.Clear();
		}

		private object Get(long itemId)
		{
			object value;
			return this.items.TryGetValue(itemId, out value) ? value : null;
		}
	}
}

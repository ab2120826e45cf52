/*
 * Holds one attendance state with its display name and alias; equality compares only State and
 * Alias, which AttStateSettings.Set relies on to detect changes.
 */
using System;

namespace BelviFen.BLL.Terminal
{
	public class AttStateItem : ICloneable
	{
		public AttState State { get; set; }
		public string Name { get; set; }
		public string Alias { get; set; }

		public object Clone()
		{
			return new AttStateItem()
			{
				State = State,
				Name = Name,
				Alias = Alias
			};
		}

		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(this, obj))
				return true;

			var other = obj as AttStateItem;
			if (other != null)
			{
				return State == other.State && Alias == other.Alias;
			}

			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}

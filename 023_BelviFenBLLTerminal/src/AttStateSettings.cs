/*
 * Keeps a per-state cache of AttStateItem objects, building each on first Get from the namer and
 * any alias saved in app settings, and writing an alias back to settings whenever Set stores a new
 * or different item. CloneAll hands out copies, so edits reach the cache only through Set.
 */
using System;
using System.Collections.Generic;
using BelviFen.Global.Utilities;

namespace BelviFen.BLL.Terminal
{
	public static class AttStateSettings
	{
		public static List<AttStateItem> CloneAll(Func<int, string> namer)
		{
			var ret = new List<AttStateItem>(6);
			foreach (var item in Enum.GetValues(typeof(AttState)))
			{
				var st = (AttState)item;
				ret.Add(Get(st, namer).Clone() as AttStateItem);
			}
			return ret;
		}

		private static Dictionary<AttState, AttStateItem> items = new Dictionary<AttState, AttStateItem>(1);

		public static AttStateItem Get(AttState s, Func<int, string> namer = null)
		{
			// A cached item is returned as is, and namer is then ignored.
			if (items.ContainsKey(s))
				return items[s];
			else
			{
				var ret = new AttStateItem()
				{
					State = s,
					Name = namer == null ? s.ToString() : namer((int)s)
				};
				ret.Alias = ret.Name;

				var savedAlias = AppSettingHelper.GetAppSetElement(GetConfigKey(s));
				if (!string.IsNullOrWhiteSpace(savedAlias))
				{
					ret.Alias = savedAlias;
				}
				// Set adds the new item and also writes its alias to settings, even when that
				// alias was just read from there.
				Set(ret);
				return items[s];
			}
		}

		public static void Set(AttStateItem it)
		{
			if (it != null)
			{
				var changed = false;
				if (items.ContainsKey(it.State))
				{
					if (!it.Equals(items[it.State]))
					{
						changed = true;
						items[it.State] = it;
					}
				}
				else
				{
					changed = true;
					items.Add(it.State, it);
				}

				if (changed)
					AppSettingHelper.SetConfigurations(GetConfigKey(it.State), string.Format("{0}", it.Alias));
			}
		}

		private static string GetConfigKey(AttState s)
		{
			return $"AttState_{s}";
		}
	}
}

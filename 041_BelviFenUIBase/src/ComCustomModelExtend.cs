/*
 * Reads a row style by index, returning null rather than throwing when the list is null or the
 * index is out of range.
 */
using System;
using System.Collections.Generic;

namespace BelviFen.UI.Base
{
    public static class ComCustomModelExtend
    {
        public static SingleRowStyleFun GetSingleRowStyle(this List<SingleRowStyleFun> list, int index)
        {
            if (list == null || index < 0 || index >= list.Count)
            {
                return null;
            }
            return list[index];
        }
    }
}

/*
 * Extension and helper methods that make collection, string, parsing and DataTable work tolerant
 * of null and of failures. Null collections become empty ones, and exceptions inside the helpers
 * are swallowed in favour of an empty or default result. The attendance entities use ToListExt and
 * CountExt to copy and count lists that may be null. GetDataSchema and GetDataRow together turn
 * objects into rows of a table whose columns mirror a type's public properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;

/// <summary>
/// 自定义静态类，实现一些方法
/// </summary>
public static class GlobalExtend
{
    /// <summary>
    /// Copies the list into a new List; null, or any failure while copying, gives an empty list. An
    /// argument typed as IList&lt;T&gt; binds to this overload rather than the IEnumerable one.
    /// </summary>
    public static List<T> ToListExt<T>(this IList<T> lst)
    {
        List<T> results = new List<T>();
        try
        {
            if (lst == null)
            {
                return results;
            }
            results = lst.ToList<T>();
        }
        catch
        {
        }
        return results;
    }

    public static List<T> ToListExt<T>(this IEnumerable<T> lst)
    {
        List<T> results = new List<T>();
        try
        {
            // The sequence is enumerated twice, once by Count() and once by ToList.
            if (lst == null || lst.Count() < 1)
            {
                return results;
            }
            results = lst.ToList<T>();
        }
        catch
        {
        }
        return results;
    }


    /// <summary>
    /// 字典的键转化为列表
    /// </summary>
    public static List<TKey> KeysToList<TKey, TValue>(this Dictionary<TKey, TValue> list)
    {
        // Null and empty dictionaries both give a new empty list.
        if (list == null || list.Count < 1)
        {
            return new List<TKey>();
        }
        return new List<TKey>(list.Keys);
    }

    /// <summary>
    /// 字典的值转化为列表
    /// </summary>
    public static List<TValue> ValuesToList<TKey, TValue>(this Dictionary<TKey, TValue> list)
    {
        if (list == null || list.Count < 1)
        {
            return new List<TValue>();
        }
        return new List<TValue>(list.Values);
    }


    /// <summary>
    /// 清空集合数据并释放内存
    /// </summary>
    public static void ClearListEx<T>(this List<T> list)
    {
        if (list == null)
        {
            return;
        }
        list.Clear();
        list = null;
    }

    /// <summary>
    /// 清空集合数据并释放内存
    /// </summary>
    public static void ClearListEx<T>(this Dictionary<T, T> list)
    {
        if (list == null)
        {
            return;
        }
        list.Clear();
        list = null;
    }
    /// <summary>
    /// 集合数据量
    /// </summary>
    public static long CountExt<T>(this IList<T> lst)
    {
        // Counts by copying the list first, so null gives 0 and the cost grows with the list's
        // length. CountEx below returns the same count for a non-null list without copying.
        return lst.ToListExt().Count;
    }


    public static int CountEx<T>(this IList<T> lst)
    {
        if (lst == null)
        {
            return 0;
        }
        return lst.Count;
    }
    public static bool StringEquals(string a, string b)
    {
        // Null and empty strings count as the same value, so StringEquals(null, "") is true.
        // Non-empty strings compare ordinally and case-sensitively.
        if (string.IsNullOrEmpty(a) && string.IsNullOrEmpty(b))
        {
            return true;
        }
        if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b))
        {
            return false;
        }
        return a.Equals(b);
    }

    public static bool ByteArrayEquals(byte[] a, byte[] b)
    {
        if (a == null && b == null)
        {
            return true;
        }

        if (a == null || b == null)
        {
            return false;
        }

        // Compares element by element; arrays of different lengths are unequal.
        return a.SequenceEqual(b);
    }

    /// <summary>
    /// 修改后的LINQ字典生成方法
    /// </summary>
    public static Dictionary<TKey, TValue> ToDictionaryEx<TSource, TKey, TValue>(
        this IEnumerable<TSource> source,
        Func<TSource, TKey> keySelector,
        Func<TSource, TValue> elementSelector)
    {
        // Keeps the first element seen for each key. Example: keys a, b, a give two entries, and a
        // keeps the first element's value. Any exception, such as a null key, discards the partial
        // result and returns an empty dictionary.
        Dictionary<TKey, TValue> dictionay = new Dictionary<TKey, TValue>();
        try
        {
            if (source == null || source.Count() < 1)
            {
                return dictionay;
            }
            TKey tmpKey;
            foreach (TSource item in source)
            {
                tmpKey = keySelector(item);
                if (!dictionay.ContainsKey(tmpKey))
                {
                    dictionay.Add(tmpKey, elementSelector(item));
                }

            }
            return dictionay;
        }
        catch
        {
            return new Dictionary<TKey, TValue>();
        }

    }

    /// <summary>
    /// 整型转化
    /// </summary>
    public static bool TryParse(this string src, out int value)
    {
        value = 0;
        if (string.IsNullOrWhiteSpace(src))
            return false;
        // Accepts only the exact text that int.ToString gives back. "42" passes, but "007" and "
        // 5" fail, and value is then still left at 7 or 5.
        return Int32.TryParse(src, out value) && value.ToString() == src;
    }


    /// <summary>
    ///  将类型定义转化为数据表结构
    /// </summary>
    /// <param name="type">类类型</param>
    /// <returns>数据表</returns>
    public static DataTable GetDataSchema(Type type)
    {
        // Null gives an empty table; otherwise the table gets one column per public property,
        // named after it.
        if (type == null)
        {
            return new DataTable();
        }
        DataTable dt = new DataTable();
        type.GetProperties().ToList().ForEach(delegate(PropertyInfo item)
        {
            try
            {
                // Nullable<T> properties get a column of the underlying type; property types that
                // DataTable refuses are skipped without any error, leaving no column for them.
                dt.Columns.Add(item.Name, Nullable.GetUnderlyingType(item.PropertyType) ?? item.PropertyType);
            }
            catch
            {

            }
        });

        return dt;
    }

    /// <summary>
    /// 获得数据行
    /// </summary>
    public static DataRow GetDataRow(this DataTable table, object @object, Type type)
    {
        // The new row is not added to table; the caller still has to add it. Each column is filled
        // from the property of the same name on @object. A column whose property is missing, or
        // whose value cannot be read or stored, keeps its default.
        DataRow drow = table.NewRow();
        foreach (DataColumn item in table.Columns)
        {
            try
            {
                drow[item.ColumnName] = type.GetProperty(item.ColumnName).GetValue(@object, null); ;
            }
            catch
            {
            }
        }
        return drow;
    }
}

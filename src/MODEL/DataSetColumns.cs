/*
 * Adds one column per name, all of the given type. A name already in the table makes
 * DataColumnCollection.Add throw.
 */
using System;
using System.Data;

namespace MODEL
{
    static class DataSetColumns
    {
        /// <summary>给表加上同一类型的多个列</summary>
        internal static void Add(DataTable table, Type type, params string[] names)
        {
            foreach (string name in names) table.Columns.Add(name, type);
        }
    }
}

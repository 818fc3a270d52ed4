// Stand-in for the ADO recordset library (ADODB) in which the maker's configurator (PDRC) hands back its
// answers: a small read-only recordset over the rows a query returned, built from an IDataReader.
using System;
using System.Collections.Generic;
using System.Data;

namespace ADODB
{
    public interface _Recordset
    {
        Fields Fields { get; }
        int RecordCount { get; }
        bool EOF { get; }
        bool BOF { get; }
        void MoveFirst();
        void MoveNext();
        void Close();
    }

    public class Recordset : _Recordset
    {
        internal readonly string[] m_Names;
        internal readonly List<object[]> m_Rows = new List<object[]>();
        internal int m_Pos;

        public Recordset(IDataReader reader)
        {
            m_Names = new string[reader.FieldCount];
            for (int i = 0; i < m_Names.Length; i++)
                m_Names[i] = reader.GetName(i);
            while (reader.Read())
            {
                object[] row = new object[m_Names.Length];
                reader.GetValues(row);
                m_Rows.Add(row);
            }
        }

        public Fields Fields { get { return new Fields(this); } }
        public int RecordCount { get { return m_Rows.Count; } }
        public bool EOF { get { return m_Pos >= m_Rows.Count; } }
        public bool BOF { get { return m_Rows.Count == 0; } }

        // As in ADO, MoveFirst on a recordset without rows is an error.
        public void MoveFirst()
        {
            if (m_Rows.Count == 0)
                throw new InvalidOperationException("Either BOF or EOF is True.");
            m_Pos = 0;
        }

        public void MoveNext() { m_Pos++; }
        public void Close() { m_Rows.Clear(); }
    }

    public class Fields
    {
        private readonly Recordset m_Rs;

        internal Fields(Recordset rs) { m_Rs = rs; }

        public int Count { get { return m_Rs.m_Names.Length; } }

        // A field is found by its position or, ignoring case, by its name.
        public Field this[object index]
        {
            get
            {
                int i = !(index is string) ? Convert.ToInt32(index)
                    : Array.FindIndex(m_Rs.m_Names, n => n.Equals((string)index, StringComparison.OrdinalIgnoreCase));
                if (i < 0 || i >= m_Rs.m_Names.Length)
                    throw new IndexOutOfRangeException("Item cannot be found in the collection: " + index);
                return new Field(m_Rs.m_Rows[m_Rs.m_Pos][i]);
            }
        }
    }

    public class Field
    {
        internal Field(object value) { Value = value; }

        public object Value { get; private set; }
    }
}

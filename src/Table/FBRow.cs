using Google.FlatBuffers;

namespace Shark
{
    /// <summary>
    /// One row of a FlatBuffers table file. A row class reads its fields from its own table slots
    /// in the order it declares them, as flatc lays them out (field n in vtable slot 4 + 2n);
    /// field 0 is the row's id. Tables whose rows no code reads use this class as it is.
    /// </summary>
    public class FBRow
    {
        Table m_Table;

        public void __init(int pos, ByteBuffer bb) { m_Table = new Table(pos, bb); }

        public int RowId { get { return Int(0); } }

        int Slot(int field) { return m_Table.__offset(4 + 2 * field); }

        protected int Int(int field)
        {
            int o = Slot(field);
            return o != 0 ? m_Table.bb.GetInt(o + m_Table.bb_pos) : 0;
        }

        protected float Float(int field)
        {
            int o = Slot(field);
            return o != 0 ? m_Table.bb.GetFloat(o + m_Table.bb_pos) : 0f;
        }

        protected string Str(int field)
        {
            int o = Slot(field);
            return o != 0 ? m_Table.__string(o + m_Table.bb_pos) : null;
        }

        /// <summary>Element j of an int vector field.</summary>
        protected int IntAt(int field, int j)
        {
            int o = Slot(field);
            return o != 0 ? m_Table.bb.GetInt(m_Table.__vector(o) + j * 4) : 0;
        }

        /// <summary>Length of a vector field.</summary>
        protected int Len(int field)
        {
            int o = Slot(field);
            return o != 0 ? m_Table.__vector_len(o) : 0;
        }
    }
}

using System.Collections.Generic;
using System.IO;
using Google.FlatBuffers;

/// <summary>
/// Holds the rows of one table file. The file's root table holds, at field 0, a vector of row
/// tables; rows are kept in file order and by id.
/// </summary>
public class FBProvider<TProvider, TRow>
    where TProvider : FBProvider<TProvider, TRow>, new()
    where TRow : Shark.FBRow, new()
{
    static TProvider s_Instance;
    readonly List<TRow> m_List = new List<TRow>();
    readonly Dictionary<int, TRow> m_Dict = new Dictionary<int, TRow>();

    public static TProvider Instance { get { return s_Instance ?? (s_Instance = new TProvider()); } }

    public List<TRow> ListData { get { return m_List; } }

    public Dictionary<int, TRow> GetData() { return m_Dict; }

    public TRow GetDataById(int id)
    {
        TRow row;
        m_Dict.TryGetValue(id, out row);
        return row;
    }

    public void LoadFromFile(string path) { LoadFromMemory(File.ReadAllBytes(path)); }

    public void LoadFromMemory(byte[] data)
    {
        Clear();
        var bb = new ByteBuffer(data);
        var root = new Table(bb.GetInt(0), bb);
        int o = root.__offset(4);
        int count = o != 0 ? root.__vector_len(o) : 0;
        for (int i = 0; i < count; i++)
        {
            var row = new TRow();
            row.__init(root.__indirect(root.__vector(o) + i * 4), bb);
            m_List.Add(row);
            m_Dict[row.RowId] = row;
        }
    }

    public void Clear()
    {
        m_List.Clear();
        m_Dict.Clear();
    }
}

using System.Collections.Generic;
using System.IO;
using Google.FlatBuffers;

/// <summary>
/// Writes table files as the game reads them: a root table whose field 0 is a vector of row
/// tables. Each row is given as its values in slot order (slot 0 = id): int, float, string or
/// int[] (a vector); null leaves a slot empty.
/// </summary>
public static class FBTableWriter
{
    public static byte[] Build(params object[][] rows)
    {
        var b = new FlatBufferBuilder(256);
        var rowOffsets = new List<int>();
        foreach (object[] row in rows)
        {
            var refs = new int[row.Length];
            for (int i = 0; i < row.Length; i++)
            {
                if (row[i] is string s) refs[i] = b.CreateString(s).Value;
                else if (row[i] is int[] list)
                {
                    b.StartVector(4, list.Length, 4);
                    for (int j = list.Length - 1; j >= 0; j--) b.AddInt(list[j]);
                    refs[i] = b.EndVector().Value;
                }
            }
            b.StartTable(row.Length);
            for (int i = 0; i < row.Length; i++)
            {
                if (row[i] is int n) b.AddInt(i, n, 0);
                else if (row[i] is float f) b.AddFloat(i, f, 0);
                else if (row[i] != null) b.AddOffset(i, refs[i], 0);
            }
            rowOffsets.Add(b.EndTable());
        }
        b.StartVector(4, rowOffsets.Count, 4);
        for (int i = rowOffsets.Count - 1; i >= 0; i--) b.AddOffset(rowOffsets[i]);
        int vector = b.EndVector().Value;
        b.StartTable(1);
        b.AddOffset(0, vector, 0);
        b.Finish(b.EndTable());
        return b.SizedByteArray();
    }

    /// <summary>Writes a table file under a data folder, e.g. ("data", "Public/ShopItem.txt").</summary>
    public static void Write(string dataFolder, string relativePath, params object[][] rows)
    {
        string path = Path.Combine(dataFolder, relativePath);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, Build(rows));
    }
}

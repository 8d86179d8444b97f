// Stand-in for the Jet 4.0 OLE DB provider over SQLite: the OLE DB parameter types the program names.
namespace JetOleDb
{
    public enum OleDbType
    {
        Empty = 0,
        Integer = 3,
        Single = 4,
        Double = 5,
        Currency = 6,
        Date = 7,
        Boolean = 11,
        BigInt = 20,
    }
}

// Test helper: makes a fresh verlog.mdb (SQLite, for the Jet 4.0 OLE DB stand-in stubs/JetOleDb) from 011_Calmeto/Database/verlog.sql.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Calmeto.Tests
{
    /// <summary>
    /// Test helper: a fresh Verlog database for one test, made from the shipped schema
    /// 011_Calmeto/Database/verlog.sql. It is an SQLite file named verlog.mdb, as the stand-in for the
    /// Jet 4.0 OLE DB provider (stubs/JetOleDb) keeps it; the script runs through libsqlite3 as in the build.
    /// </summary>
    public static class FreshDatabase
    {
        public static readonly string Schema = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "011_Calmeto", "Database", "verlog.sql"));

        [DllImport("libsqlite3.so.0")] static extern int sqlite3_open(byte[] file, out IntPtr db);
        [DllImport("libsqlite3.so.0")] static extern int sqlite3_exec(IntPtr db, byte[] sql, IntPtr callback, IntPtr arg, out IntPtr errmsg);
        [DllImport("libsqlite3.so.0")] static extern int sqlite3_close(IntPtr db);

        static byte[] Z(string s) { return Encoding.UTF8.GetBytes(s + "\0"); }

        /// <summary>Makes &lt;folder&gt;/verlog.mdb from the schema (replacing one that is there) and returns its path.</summary>
        public static string Create(string folder)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "verlog.mdb");
            if (File.Exists(path)) File.Delete(path);
            IntPtr db;
            if (sqlite3_open(Z(path), out db) != 0) throw new IOException("cannot create " + path);
            IntPtr err;
            int rc = sqlite3_exec(db, Z(File.ReadAllText(Schema)), IntPtr.Zero, IntPtr.Zero, out err);
            string message = err != IntPtr.Zero ? Marshal.PtrToStringAnsi(err) : "";
            sqlite3_close(db);
            if (rc != 0) throw new InvalidOperationException(Schema + ": " + message);
            return path;
        }
    }
}

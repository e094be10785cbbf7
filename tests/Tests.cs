/*
 * xUnit tests that drive the forms through static shared state, so parallel runs are disabled.
 * NewDb builds a temporary SQLite file and leaves GlobalClass pointing at it. Private controls and
 * click handlers are reached through reflection.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using SQLiteGUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Tests
{
    /// <summary>
    /// Path.GetTempFileName creates an empty file, which SetConnectionString must accept as a
    /// database.
    /// </summary>
    static string NewDb(string sql)
    {
        string path = Path.GetTempFileName();
        GlobalClass.SetConnectionString(path);
        GlobalClass.DBConn.Open();
        new SQLiteCommand(sql, GlobalClass.DBConn).ExecuteNonQuery();
        GlobalClass.DBConn.Close();
        return path;
    }

    static object Member(object form, string name)
    {
        return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>
    /// The handler is invoked directly with a null sender.
    /// </summary>
    static void Click(object form, string handler)
    {
        form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
    }

    [Fact]
    public void ConnectionStringFollowsTheFile()
    {
        string path = NewDb("CREATE TABLE t(a)");
        SQLiteConnection conn = GlobalClass.DBConn;
        // Switching to a missing file must throw with this message and leave both the path and the
        // connection object unchanged.
        Exception ex = Assert.Throws<Exception>(() => GlobalClass.SetConnectionString(path + ".missing"));
        Assert.Equal("Database File does not exists", ex.Message);
        Assert.Equal(path, GlobalClass.DBPath);
        Assert.Same(conn, GlobalClass.DBConn);
        Assert.Contains(path, GlobalClass.GetConnectionString());
        File.Delete(path);
        // Once the file is deleted, the connection string is expected to be empty.
        Assert.Equal("", GlobalClass.GetConnectionString());
        // A file name containing ';Data Source=x.db' checks that the path is not parsed as extra
        // keys; the table must be written into this file itself.
        string odd = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ";Data Source=x.db");
        File.WriteAllText(odd, "");
        GlobalClass.SetConnectionString(odd);
        GlobalClass.DBConn.Open();
        new SQLiteCommand("CREATE TABLE t(a)", GlobalClass.DBConn).ExecuteNonQuery();
        GlobalClass.DBConn.Close();
        Assert.NotEqual(0, new FileInfo(odd).Length);
    }

    [Fact]
    public void LogIsAppendedAndCleared()
    {
        LogManager.path = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        LogManager.WriteLog("first");
        LogManager.WriteLog("second");
        string[] lines = File.ReadAllLines(LogManager.path + @"\log.inf");
        Assert.Equal(2, lines.Length);
        // Each entry is written on its own line as the message, then spaces and a bracket.
        Assert.StartsWith("second     [", lines[1]);
        LogManager.ClearLogFile();
        Assert.Equal("", File.ReadAllText(LogManager.path + @"\log.inf"));
    }

    [Fact]
    public void WritePathRegistersOpenWith()
    {
        RegistryWriter.WritePath();
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Classes\*\shell\Open with SQLiteGUI\command"))
            Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"", key.GetValue(""));
    }

    [Fact]
    public void ObjectViewerListsObjectsWithTheirTypes()
    {
        NewDb("CREATE TABLE emp(id); CREATE VIEW v AS SELECT id FROM emp");
        ObjectViewer obj = new ObjectViewer();
        obj.RefreshList();
        ListView list = (ListView)Member(obj, "lstObjects");
        // The test relies on sqlite_master returning the two objects in creation order.
        Assert.Equal(new[] { "emp table", "v view" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text));
    }

    [Fact]
    public void MainWindowOpensObjectViewerOnTheChosenFile()
    {
        string path = NewDb("CREATE TABLE emp(id)");
        // The connection is pointed elsewhere first, so the assertions prove the click switched it
        // to the text box path.
        GlobalClass.SetConnectionString(Path.GetTempFileName());
        Form1 form = new Form1();
        form.txtBrowse.Text = path;
        Click(form, "btnObjectViewer_Click");
        Assert.Equal(path, GlobalClass.DBPath);
        // Show does not block, so the new viewer is found among the open forms.
        ObjectViewer obj = Application.OpenForms.OfType<ObjectViewer>().Last();
        Assert.Single(((ListView)Member(obj, "lstObjects")).Items);
        obj.Close();
    }

    [Fact]
    public void ExecuteAppliesChangesAndShowsRows()
    {
        NewDb("CREATE TABLE emp(id, name)");
        QueryExecuter qe = new QueryExecuter();
        qe.Show();
        ((TextBox)Member(qe, "txtQuery")).Text = "INSERT INTO emp VALUES(1, 'ann')";
        Click(qe, "btnExecute_Click");
        ((TextBox)Member(qe, "txtQuery")).Text = "SELECT name FROM emp";
        Click(qe, "btnExecute_Click");
        DataGridView grid = (DataGridView)Member(qe, "dataGridView1");
        Assert.Equal("ann", grid.Rows[0].Cells[0].Value);
        qe.Close();
    }
}

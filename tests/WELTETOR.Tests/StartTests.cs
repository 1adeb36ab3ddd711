/*
 * Starts the program with its database file deleted and checks that it shows one message, ends,
 * and leaves an empty file at that path.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WELTETOR.GUI;
using Xunit;

namespace WELTETOR.Tests
{
    public class StartTests
    {
        [Fact]
        public void Without_db_the_program_says_so_and_ends()
        {
            TestDatabase.Create();
            string file = Path.Combine(TestDatabase.Folder, "db.db");
            File.Delete(file);
            // Main is non-public and static, found by reflection.
            MethodInfo main = typeof(LoginForm).Assembly.GetType("WELTETOR.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);

            string message = TestDatabase.Answer(DialogResult.OK, () => main.Invoke(null, null));

            Assert.Equal("The database file is missing or damaged. The program will close.", message);
            Assert.Equal(0, new FileInfo(file).Length);
        }
    }
}

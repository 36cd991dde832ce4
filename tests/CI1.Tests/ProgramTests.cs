/*
 * Runs the built CI1 program as a child process and checks what it prints, one test per feature.
 * Run writes the input lines, closes the input so the program's read loop ends, and returns its
 * whole output. Most tests compare exact text, so Prompt must match the prompt the program prints
 * before reading each line, including one last prompt when the input runs out.
 * FileCommandsWorkOnRealFiles runs in a fresh temporary directory so that relative file names land
 * there.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
using Xunit;

namespace CI1.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Expected prompt, such as "ann@box:~$ " for user ann on machine box, built from the same
        /// environment values the child process sees.
        /// </summary>
        static readonly string Prompt = Environment.UserName + "@" + Environment.MachineName + ":~$ ";

        // Starts the built program as a user does, types the lines, closes its input and
        // returns all it printed once it has ended with code 0; one that goes on is stopped.
        static string Run(string input, string? directory = null)
        {
            // The executable sits next to the test assembly in the build output, so
            // AppContext.BaseDirectory finds it.
            var info = new ProcessStartInfo(Path.Combine(AppContext.BaseDirectory, "CI1"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = directory ?? AppContext.BaseDirectory,
            };
            using var process = Process.Start(info)!;
            // All input is written before any output is read; the lines reach the program as one
            // stream, as if typed ahead.
            process.StandardInput.Write(input);
            // Closing standard input gives the program end of input; without it the read loop
            // would wait and the test would hit the timeout.
            process.StandardInput.Close();
            // Reading starts before WaitForExit so the child can keep writing; an unread, full
            // output pipe could block it and stall both processes until the timeout.
            Task<string> output = process.StandardOutput.ReadToEndAsync();
            // Waits at most 10000 ms, that is ten seconds.
            bool ended = process.WaitForExit(10000);
            // A program still running is killed before the assertion fails, so it does not outlive
            // the test.
            if (!ended)
                process.Kill();
            Assert.True(ended, "the program did not end with its input");
            Assert.Equal(0, process.ExitCode);
            // Once the process has ended its output stream closes, so Result returns the full
            // text.
            return output.Result;
        }

        [Fact]
        public void StartsPromptsSkipsBlankLinesAndEndsWithItsInput()
        {
            string output = Run("\nfrobnicate\n");
            // Trace: the welcome line, a prompt for the blank line (which prints nothing), a
            // prompt for "frobnicate" and its error, and a last prompt when input runs out.
            Assert.Equal("Welcome to CI1 Terminal!\n" + Prompt + Prompt + "Unknown command: frobnicate\n" + Prompt, output);
        }

        [Fact]
        public void ExitEndsAtOnce()
        {
            // "hello" after "exit" is never run, so its greeting must be absent.
            Assert.DoesNotContain("Hello, world!", Run("exit\nhello\n"));
        }

        [Fact]
        public void HelpListsTheCommands()
        {
            string output = Run("help\n");
            Assert.Contains("Available commands:", output);
            Assert.Contains("untar [path]  - Extract a tar archive", output);
            Assert.Contains("sudo [command] - Execute a command with elevated permissions", output);
        }

        /// <summary>
        /// Each case is one input line and its exact reply; "echo a  b" shows echo keeps doubled
        /// spaces, "add 1  2" that add ignores them, and "divide 7 2" that division is not
        /// truncated to an integer.
        /// </summary>
        [Theory]
        [InlineData("hello", "Hello, world!")]
        [InlineData("echo a  b", "a  b")]
        [InlineData("upper Abc", "ABC")]
        [InlineData("lower Abc", "abc")]
        [InlineData("reverse hello world", "dlrow olleh")]
        [InlineData("greet Ann", "Hello, Ann!")]
        [InlineData("add 2 3", "2 + 3 = 5")]
        [InlineData("add 1  2", "1 + 2 = 3")]
        [InlineData("subtract 5 3", "5 - 3 = 2")]
        [InlineData("multiply 4 3", "4 * 3 = 12")]
        [InlineData("divide 7 2", "7 / 2 = 3.5")]
        [InlineData("divide 1 0", "Cannot divide by zero.")]
        [InlineData("add x 1", "Invalid input. Please provide two numbers.")]
        [InlineData("convert 10 inches", "10 inches = 25.4 cm")]
        [InlineData("convert 25.4 cm", "25.4 cm = 10 inches")]
        [InlineData("convert 1 ft", "Unsupported unit. Use 'inches' or 'cm'.")]
        [InlineData("weather", "Weather Report: Sunny, 25°C")]
        [InlineData("joke", "Why don't scientists trust atoms? Because they make up everything!")]
        [InlineData("fact", "Did you know? Honey never spoils.")]
        [InlineData("quote", "The only limit to our realization of tomorrow is our doubts of today. - Franklin D. Roosevelt")]
        [InlineData("cpuinfo", "CPU Information: Intel Core i7-9700K (8 cores, 3.60 GHz)")]
        [InlineData("disk", "Disk Usage: 50% used, 50% free")]
        [InlineData("meminfo", "Memory Usage: 8 GB total, 2 GB used, 6 GB free")]
        [InlineData("ping h", "Pinging h...\nPing successful!")]
        [InlineData("search t", "Searching for 't' in the database...\nSearch complete!")]
        [InlineData("file p", "File information for: p")]
        [InlineData("chmod 755 p", "chmod command simulation: Permissions changed.")]
        [InlineData("chown ann p", "chown command simulation: Ownership changed.")]
        [InlineData("grep x p", "grep command simulation: Search results.")]
        [InlineData("find p", "find command simulation: Files found.")]
        [InlineData("tail p", "tail command simulation: Last few lines of file.")]
        [InlineData("head p", "head command simulation: First few lines of file.")]
        [InlineData("zip p", "zip command simulation: Archive created.")]
        [InlineData("unzip p", "unzip command simulation: Archive extracted.")]
        [InlineData("tar p", "tar command simulation: Archive created.")]
        [InlineData("untar p", "untar command simulation: Archive extracted.")]
        [InlineData("sudo ls", "sudo command simulation: Elevated permissions.")]
        [InlineData("gzip p", "gzip command simulation: File compressed.")]
        [InlineData("bzip2 p", "bzip2 command simulation: File compressed.")]
        [InlineData("ssh a@h", "ssh command simulation: Connected to remote host.")]
        [InlineData("scp p a@h:q", "scp command simulation: File copied to remote host.")]
        [InlineData("wget u", "wget command simulation: File downloaded.")]
        [InlineData("curl u", "curl command simulation: Data transferred.")]
        [InlineData("reverse", "Please provide text to reverse.")]
        [InlineData("greet", "Please provide a name to greet.")]
        [InlineData("ping", "Please provide a host to ping.")]
        [InlineData("search", "Please provide a search term.")]
        [InlineData("file", "Please provide a file path.")]
        [InlineData("read", "Please provide a file path.")]
        [InlineData("cat", "Please provide a file path.")]
        [InlineData("delete", "Please provide a file path.")]
        public void CommandPrintsItsAnswer(string line, string expected)
        {
            // Exact equality means the command prints nothing besides the expected text and one
            // newline between its prompt and the final prompt.
            Assert.Equal("Welcome to CI1 Terminal!\n" + Prompt + expected + "\n" + Prompt, Run(line + "\n"));
        }

        [Fact]
        public void MachineCommandsPrintTheMachine()
        {
            // The child process inherits the test process's environment, so env must list this
            // variable.
            Environment.SetEnvironmentVariable("CI1_TEST_VARIABLE", "set for the test");
            string output = Run("date\ntime\ncls\nwhoami\nhostname\nos\ncpu\nmemory\nuptime\nenv\nprocess\n");
            // "D" is the long date pattern of the current culture, which the child process shares.
            Assert.Contains(DateTime.Now.ToString("D"), output);
            Assert.Matches(@"\d\d:\d\d:\d\d", output);
            // Prefixing with Prompt checks that each value starts a command's output.
            Assert.Contains(Prompt + Environment.UserName + "\n", output);
            Assert.Contains(Prompt + Environment.MachineName + "\n", output);
            Assert.Contains(Prompt + Environment.OSVersion + "\n", output);
            Assert.Contains(Prompt + Environment.ProcessorCount + " CPUs\n", output);
            Assert.Matches(@"\d+ MB used\n", output);
            Assert.Matches(@"Uptime: \d+ days, \d+ hours, \d+ minutes\n", output);
            Assert.Contains("CI1_TEST_VARIABLE: set for the test\n", output);
            // The leading newline requires the process line to start its own line.
            Assert.Matches(@"\nCI1 - PID: \d+\n", output);
        }

        [Fact]
        public void FileCommandsWorkOnRealFiles()
        {
            string directory = Directory.CreateTempSubdirectory().FullName;
            // The second copy targets an existing g.txt and must fail; the doubled space after
            // "append f.txt" yields the single space before "more" in the expected content.
            string output = Run("write f.txt hello world\nappend f.txt  more\nread f.txt\ncat f.txt\ncopy f.txt g.txt\ncopy f.txt g.txt\n"
                + "rename g.txt h.txt\nmove h.txt i.txt\ndelete f.txt\nread f.txt\n", directory);
            Assert.Contains("Written to f.txt\n", output);
            Assert.Contains("Appended to f.txt\n", output);
            Assert.Contains("Content of f.txt:\nhello world more\n", output);
            // cat prints the bare content right after its prompt, while read adds a header line.
            Assert.Contains(Prompt + "hello world more\n", output);
            Assert.Contains("Copied f.txt to g.txt\n" + Prompt + "Error copying file: ", output);
            Assert.Contains("Renamed g.txt to h.txt\n", output);
            Assert.Contains("Moved h.txt to i.txt\n", output);
            // After delete, reading the same file must report an error.
            Assert.Contains("Deleted f.txt\n" + Prompt + "Error reading file: ", output);
            // f.txt was deleted and g.txt was renamed to h.txt and then moved to i.txt, so exactly
            // one file remains.
            Assert.Equal(new[] { "i.txt" }, Directory.GetFiles(directory).Select(Path.GetFileName));
            Assert.Equal("hello world more", File.ReadAllText(Path.Combine(directory, "i.txt")));
            Directory.Delete(directory, true);
        }

        [Fact]
        public void CountdownCountsToZero()
        {
            // "countdown 1" counts from 1 down to 0 inclusive, two lines; a non-number must be
            // refused.
            string output = Run("countdown 1\ncountdown x\n");
            Assert.Contains("Time remaining: 1 seconds\nTime remaining: 0 seconds\nCountdown finished!\n", output);
            Assert.Contains("Please provide a valid number of seconds.\n", output);
        }

        [Fact]
        public void HistoryNumbersTheLinesAndClearEmptiesIt()
        {
            string output = Run("hello\nhistory\nclear\nhistory\n");
            // history lists itself as the last entry, numbered from 1.
            Assert.Contains(Prompt + "1 hello\n2 history\n" + Prompt, output);
            // After clear, the next history starts again at 1 with only itself.
            Assert.EndsWith(Prompt + "1 history\n" + Prompt, output);
        }

        [Fact]
        public void TodoAddsListsAndRemovesItems()
        {
            string output = Run("todo add Buy milk\ntodo list\ntodo remove 1\ntodo\ntodo remove 9\ntodo zap\n");
            // The list starts with three built-in items, so the added one becomes number 4.
            Assert.Contains("To-Do List:\n1. Learn C#\n2. Build CI1 Terminal\n3. Review code\n4. Buy milk\n", output);
            // Removing item 1 renumbers the rest from 1.
            Assert.Contains("To-Do List:\n1. Build CI1 Terminal\n2. Review code\n3. Buy milk\n" + Prompt + "Invalid item number.\n" + Prompt + "Invalid action. Use add, list or remove.\n", output);
        }
    }
}

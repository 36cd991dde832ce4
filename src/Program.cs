/*
 * Runs an interactive console shell that reads one line at a time, keeps it in an in-memory
 * history, and dispatches on its first word. Main splits each line into a command word and the raw
 * rest of the line, then hands both to ProcessCommand. ProcessCommand answers the simple commands
 * itself and passes a fixed set of names to ProcessExtendedCommand, which tokenizes the rest of
 * the line and runs that command. Both dispatchers share two static lists, the command history and
 * a to-do list, which live only as long as the process. The loop ends on end of input or on the
 * exit command.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Diagnostics;

namespace CI1
{
    /// <summary>
    /// All state is held in static fields and every method is static, so the shell is one global
    /// session; nothing is written to disk except through the file commands.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Holds each non-blank line exactly as typed, in order, including unknown commands. Main
        /// adds to it, "history" reads it and "clear" empties it.
        /// </summary>
        static List<string> history = new List<string>();
        static List<string> todoList = new List<string> { "Learn C#", "Build CI1 Terminal", "Review code" };

        /// <summary>
        /// The read-eval loop. Each pass prints a prompt, reads a line, records it and dispatches
        /// it. It returns only when input ends; the exit command ends the process from inside
        /// ProcessCommand instead.
        /// </summary>
        static void Main(string[] args)
        {
            Console.WriteLine("Welcome to CI1 Terminal!");
            while (true)
            {
                // Builds the prompt as user@machine:~$ from the environment; the "~" is fixed
                // text, since no working directory is tracked.
                Console.Write(Environment.UserName + "@" + Environment.MachineName + ":~$ ");
                string? input = Console.ReadLine();
                // Null means input has ended, as when stdin is closed, and ends the program; an
                // empty or blank line is skipped, so it never reaches the dispatcher.
                if (input == null)
                    break;
                if (string.IsNullOrWhiteSpace(input))
                    continue;
                // The line is recorded before dispatch, so a "history" command lists itself and a
                // "clear" command removes its own entry along with the rest.
                history.Add(input);

                // The count of 2 splits only at the first space, so "write a.txt hello world"
                // gives the command "write" and the arguments "a.txt hello world" with inner
                // spaces kept. A line starting with a space gives an empty command word, which
                // falls to the unknown-command branch.
                string[] inputParts = input.Split(' ', 2);
                string command = inputParts[0];
                // With no space in the line the arguments become an empty string rather than null,
                // so later code can split and test it without null checks.
                string arguments = inputParts.Length > 1 ? inputParts[1] : string.Empty;

                ProcessCommand(command, arguments);
            }
        }

        /// <summary>
        /// First-level dispatcher. Matching is on the lower-cased command, so "HELLO" and "hello"
        /// behave the same, but the original spelling is what reaches ProcessExtendedCommand and
        /// the unknown-command message.
        /// </summary>
        static void ProcessCommand(string command, string arguments)
        {
            switch (command.ToLower())
            {
                case "exit":
                    // Environment.Exit ends the whole process with exit code 0 straight away, so
                    // the break after it is never reached and the loop in Main does not run again.
                    Environment.Exit(0);
                    break;
                case "hello":
                    Console.WriteLine("Hello, world!");
                    break;
                case "date":
                    // The "F" format is the culture's full date and long time pattern, so the
                    // output wording depends on the machine's regional settings; "T" below prints
                    // only the long time.
                    Console.WriteLine(DateTime.Now.ToString("F"));
                    break;
                case "time":
                    Console.WriteLine(DateTime.Now.ToString("T"));
                    break;
                case "cls":
                    // Clears the console screen; "clear" is a different command that empties the
                    // command history and leaves the screen alone.
                    Console.Clear();
                    break;
                case "whoami":
                    Console.WriteLine(Environment.UserName);
                    break;
                case "os":
                    Console.WriteLine(Environment.OSVersion);
                    break;
                case "cpu":
                    // ProcessorCount is the number of logical processors available to this
                    // process, so hyper-threaded cores count separately.
                    Console.WriteLine(Environment.ProcessorCount + " CPUs");
                    break;
                case "memory":
                    // GetTotalMemory reports bytes on the managed heap of this process only, not
                    // machine memory. Passing false skips forcing a collection. Integer division
                    // truncates: 3,500,000 bytes gives 3417 then 3, and anything under 1 MB prints
                    // as 0 MB.
                    var memory = GC.GetTotalMemory(false) / 1024 / 1024;
                    Console.WriteLine($"{memory} MB used");
                    break;
                case "hostname":
                    Console.WriteLine(Environment.MachineName);
                    break;
                // All these names fall through to one call, so a command must be listed both here
                // and as a case in ProcessExtendedCommand; one added only there is never reached,
                // and one added only here hits that method's default branch.
                case "echo":
                case "reverse":
                case "greet":
                case "add":
                case "subtract":
                case "multiply":
                case "divide":
                case "weather":
                case "joke":
                case "fact":
                case "quote":
                case "countdown":
                case "upper":
                case "lower":
                case "uptime":
                case "ping":
                case "cpuinfo":
                case "disk":
                case "meminfo":
                case "env":
                case "process":
                case "search":
                case "convert":
                case "todo":
                case "file":
                case "read":
                case "write":
                case "append":
                case "delete":
                case "rename":
                case "copy":
                case "move":
                case "chmod":
                case "chown":
                case "cat":
                case "grep":
                case "find":
                case "tail":
                case "head":
                case "zip":
                case "unzip":
                case "tar":
                case "untar":
                case "gzip":
                case "bzip2":
                case "ssh":
                case "scp":
                case "wget":
                case "curl":
                case "sudo":
                case "history":
                case "clear":
                    ProcessExtendedCommand(command, arguments);
                    break;
                // Help is answered here rather than in ProcessExtendedCommand, which has no case
                // for it.
                case "help":
                    ShowHelp();
                    break;
                default:
                    Console.WriteLine("Unknown command: " + command);
                    break;
            }
        }

        /// <summary>
        /// Prints a fixed text list; it reads nothing from the dispatchers, so its entries must be
        /// kept in step by hand with the cases in both switch statements when a command is added or
        /// renamed.
        /// </summary>
        static void ShowHelp()
        {
            Console.WriteLine("Available commands:");
            Console.WriteLine("exit          - Exit the terminal");
            Console.WriteLine("hello         - Print 'Hello, world!'");
            Console.WriteLine("date          - Display the current date and time");
            Console.WriteLine("time          - Display the current time");
            Console.WriteLine("cls           - Clear the console");
            Console.WriteLine("whoami        - Display the current user name");
            Console.WriteLine("os            - Display the OS version");
            Console.WriteLine("cpu           - Display the number of CPUs");
            Console.WriteLine("memory        - Display the amount of used memory");
            Console.WriteLine("hostname      - Display the machine name");
            Console.WriteLine("echo [text]   - Echo the provided text");
            Console.WriteLine("reverse [text]- Reverse the provided text");
            Console.WriteLine("greet [name]  - Greet the provided name");
            Console.WriteLine("add [num1] [num2]     - Add two numbers");
            Console.WriteLine("subtract [num1] [num2]- Subtract two numbers");
            Console.WriteLine("multiply [num1] [num2]- Multiply two numbers");
            Console.WriteLine("divide [num1] [num2]  - Divide two numbers");
            Console.WriteLine("weather       - Display a mock weather report");
            Console.WriteLine("joke          - Print a random joke");
            Console.WriteLine("fact          - Display a random fact");
            Console.WriteLine("quote         - Display a motivational quote");
            Console.WriteLine("countdown [seconds] - Start a countdown timer");
            Console.WriteLine("upper [text]  - Convert text to uppercase");
            Console.WriteLine("lower [text]  - Convert text to lowercase");
            Console.WriteLine("uptime        - Display system uptime");
            Console.WriteLine("ping [host]   - Simulate a ping command to a host");
            Console.WriteLine("cpuinfo       - Display CPU information");
            Console.WriteLine("disk          - Show disk usage statistics");
            Console.WriteLine("meminfo       - Display memory usage information");
            Console.WriteLine("env           - Display environment variables");
            Console.WriteLine("process       - List running processes");
            Console.WriteLine("search [term] - Search for a term in a mock database");
            Console.WriteLine("convert [value] [unit] - Convert units (e.g., inches to cm)");
            Console.WriteLine("todo [action] - Manage a simple to-do list (add, list, remove)");
            Console.WriteLine("file [path]   - Display file information");
            Console.WriteLine("read [path]   - Read a file");
            Console.WriteLine("write [path] [text] - Write text to a file");
            Console.WriteLine("append [path] [text] - Append text to a file");
            Console.WriteLine("delete [path] - Delete a file");
            Console.WriteLine("rename [oldPath] [newPath] - Rename a file");
            Console.WriteLine("copy [sourcePath] [destinationPath] - Copy a file");
            Console.WriteLine("move [sourcePath] [destinationPath] - Move a file");
            Console.WriteLine("chmod [permissions] [path] - Change file permissions");
            Console.WriteLine("chown [owner] [path] - Change file owner");
            Console.WriteLine("cat [path]    - Display file contents");
            Console.WriteLine("grep [pattern] [path] - Search for a pattern in a file");
            Console.WriteLine("find [path]   - Find files");
            Console.WriteLine("tail [path]   - Display the end of a file");
            Console.WriteLine("head [path]   - Display the beginning of a file");
            Console.WriteLine("zip [path]    - Create a zip archive");
            Console.WriteLine("unzip [path]  - Extract a zip archive");
            Console.WriteLine("tar [path]    - Create a tar archive");
            Console.WriteLine("untar [path]  - Extract a tar archive");
            Console.WriteLine("gzip [path]   - Compress a file with gzip");
            Console.WriteLine("bzip2 [path]  - Compress a file with bzip2");
            Console.WriteLine("ssh [user@host] - Secure Shell to a remote host");
            Console.WriteLine("scp [sourcePath] [user@host:destinationPath] - Secure Copy to a remote host");
            Console.WriteLine("wget [url]    - Download a file from the web");
            Console.WriteLine("curl [url]    - Transfer data from or to a server");
            Console.WriteLine("sudo [command] - Execute a command with elevated permissions");
            Console.WriteLine("history       - Show command history");
            Console.WriteLine("clear         - Clear the command history");
        }

        /// <summary>
        /// Second-level dispatcher for the commands routed from ProcessCommand. It works out two
        /// views of the arguments once, a token array and a remainder string, then each case picks
        /// the view it needs. Every case writes its result or a usage message to the console; file
        /// errors are caught and printed so the loop in Main keeps running.
        /// </summary>
        static void ProcessExtendedCommand(string command, string arguments)
        {
            // Split on spaces with empty tokens removed, so runs of spaces count as one and no
            // argument typed gives an empty array. Commands that take whole text (echo, reverse,
            // write, append) read it from the raw string instead; remainder is all the text after
            // the first argument and its following space, as write, append and "todo add" take it.
            string[] args = arguments.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // Example: arguments "notes.txt hello world" give tokens notes.txt, hello and world,
            // and remainder "hello world". With two spaces after the first token, as in "a.txt
            // hi", the remainder keeps one leading space and is " hi". With one token or none the
            // remainder is empty.
            string remainder = args.Length > 1 ? arguments.TrimStart().Split(' ', 2)[1] : string.Empty;
            // Lower-cased again here because ProcessCommand passes on the command as typed.
            switch (command.ToLower())
            {
                case "echo":
                    // Prints the raw arguments, spacing included; with no arguments it prints an
                    // empty line.
                    Console.WriteLine(arguments);
                    break;
                case "reverse":
                    // The whole text is reversed, spaces included.
                    if (args.Length > 0)
                    {
                        // Example: "reverse ab c" prints "c ba". The token check above means an
                        // argument of only spaces gets the usage message rather than reversed
                        // spaces.
                        char[] charArray = arguments.ToCharArray();
                        Array.Reverse(charArray);
                        Console.WriteLine(new string(charArray));
                    }
                    else
                    {
                        Console.WriteLine("Please provide text to reverse.");
                    }
                    break;
                case "greet":
                    if (args.Length > 0)
                    {
                        // Only the first token is used, so "greet big world" prints "Hello, big!"
                        // and later words are dropped.
                        Console.WriteLine("Hello, " + args[0] + "!");
                    }
                    else
                    {
                        Console.WriteLine("Please provide a name to greet.");
                    }
                    break;
                case "add":
                    // Requires exactly two tokens. double.TryParse follows the current culture, so
                    // "1,5" or "1.5" may parse differently on another machine.
                    if (args.Length == 2 && double.TryParse(args[0], out double addNum1) && double.TryParse(args[1], out double addNum2))
                        Console.WriteLine($"{addNum1} + {addNum2} = {addNum1 + addNum2}");
                    else
                        Console.WriteLine("Invalid input. Please provide two numbers.");
                    break;
                case "subtract":
                    // Same rules as add: exactly two tokens, both parsed as double; a third token
                    // makes the whole input invalid.
                    if (args.Length == 2 && double.TryParse(args[0], out double subNum1) && double.TryParse(args[1], out double subNum2))
                        Console.WriteLine($"{subNum1} - {subNum2} = {subNum1 - subNum2}");
                    else
                        Console.WriteLine("Invalid input. Please provide two numbers.");
                    break;
                case "multiply":
                    if (args.Length == 2 && double.TryParse(args[0], out double mulNum1) && double.TryParse(args[1], out double mulNum2))
                        Console.WriteLine($"{mulNum1} * {mulNum2} = {mulNum1 * mulNum2}");
                    else
                        Console.WriteLine("Invalid input. Please provide two numbers.");
                    break;
                case "divide":
                    if (args.Length == 2 && double.TryParse(args[0], out double divNum1) && double.TryParse(args[1], out double divNum2))
                    {
                        // Only an exact zero divisor is refused, and negative zero compares equal
                        // to zero so it is refused too; a very small non-zero divisor still
                        // divides and may print infinity.
                        if (divNum2 != 0)
                            Console.WriteLine($"{divNum1} / {divNum2} = {divNum1 / divNum2}");
                        else
                            Console.WriteLine("Cannot divide by zero.");
                    }
                    else
                        Console.WriteLine("Invalid input. Please provide two numbers.");
                    break;
                case "weather":
                    // This case and the joke, fact and quote cases below print fixed text; nothing
                    // is fetched or chosen at random.
                    Console.WriteLine("Weather Report: Sunny, 25°C");
                    break;
                case "joke":
                    Console.WriteLine("Why don't scientists trust atoms? Because they make up everything!");
                    break;
                case "fact":
                    Console.WriteLine("Did you know? Honey never spoils.");
                    break;
                case "quote":
                    Console.WriteLine("The only limit to our realization of tomorrow is our doubts of today. - Franklin D. Roosevelt");
                    break;
                case "countdown":
                    // Only the first token is parsed as a whole number; extra tokens are ignored,
                    // and a value like "2.5" fails to parse and gets the usage message.
                    if (args.Length > 0 && int.TryParse(args[0], out int seconds))
                    {
                        Console.WriteLine("Countdown started...");
                        // Counts down inclusively, so "countdown 3" shows 3, 2, 1 and 0 and blocks
                        // for three seconds. A negative number skips the loop and prints "Countdown
                        // finished!" at once. Each pass clears the console, so "Countdown
                        // started..." is wiped immediately.
                        for (int i = seconds; i >= 0; i--)
                        {
                            Console.Clear();
                            Console.WriteLine($"Time remaining: {i} seconds");
                            if (i > 0)
                                Thread.Sleep(1000);
                        }
                        Console.WriteLine("Countdown finished!");
                    }
                    else
                    {
                        Console.WriteLine("Please provide a valid number of seconds.");
                    }
                    break;
                case "upper":
                    // Upper and lower change the raw arguments, spaces kept; with no arguments
                    // each prints an empty line.
                    Console.WriteLine(arguments.ToUpper());
                    break;
                case "lower":
                    Console.WriteLine(arguments.ToLower());
                    break;
                case "uptime":
                    // Environment.TickCount64 is a 64-bit millisecond count that does not wrap.
                    // Seconds are dropped; 90061000 ms shows as 1 days, 1 hours, 1 minutes.
                    TimeSpan uptime = TimeSpan.FromMilliseconds(Environment.TickCount64);
                    // Only the Days, Hours and Minutes components are shown, so a machine up for
                    // 59 seconds shows all zeros.
                    Console.WriteLine($"Uptime: {uptime.Days} days, {uptime.Hours} hours, {uptime.Minutes} minutes");
                    break;
                case "ping":
                    if (args.Length > 0)
                    {
                        // Prints fixed text naming the first token; no network request is made and
                        // the reported success does not depend on the host.
                        Console.WriteLine("Pinging " + args[0] + "...");
                        Console.WriteLine("Ping successful!");
                    }
                    else
                    {
                        Console.WriteLine("Please provide a host to ping.");
                    }
                    break;
                case "cpuinfo":
                    // Fixed text, as are disk and meminfo below; none of them reads the real
                    // hardware or disk.
                    Console.WriteLine("CPU Information: Intel Core i7-9700K (8 cores, 3.60 GHz)");
                    break;
                case "disk":
                    Console.WriteLine("Disk Usage: 50% used, 50% free");
                    break;
                case "meminfo":
                    Console.WriteLine("Memory Usage: 8 GB total, 2 GB used, 6 GB free");
                    break;
                case "env":
                    // GetEnvironmentVariables returns a non-generic dictionary, so each entry is a
                    // DictionaryEntry with object key and value; entries come out in the
                    // dictionary's own order, not sorted by name.
                    foreach (System.Collections.DictionaryEntry env in Environment.GetEnvironmentVariables())
                    {
                        Console.WriteLine($"{env.Key}: {env.Value}");
                    }
                    break;
                case "process":
                    // GetProcesses takes a snapshot of processes on the local machine; each entry
                    // holds an operating-system handle, which is why the loop disposes every one.
                    Process[] processes = Process.GetProcesses();
                    // Each Process is disposed once printed, not refreshed; a process that exits
                    // partway through is still listed from the snapshot.
                    foreach (var process in processes)
                    {
                        Console.WriteLine($"{process.ProcessName} - PID: {process.Id}");
                        process.Dispose();
                    }
                    break;
                case "search":
                    if (args.Length > 0)
                    {
                        // Prints fixed text around the first token; no data store is queried.
                        Console.WriteLine("Searching for '" + args[0] + "' in the database...");
                        Console.WriteLine("Search complete!");
                    }
                    else
                    {
                        Console.WriteLine("Please provide a search term.");
                    }
                    break;
                case "convert":
                    // The value must parse as a double and the second token names its unit; "10
                    // inches" prints 25.4 cm and "10 cm" prints about 3.937 inches. Unit matching
                    // is case-insensitive because of the lower-casing below.
                    if (args.Length == 2 && double.TryParse(args[0], out double value))
                    {
                        string unit = args[1].ToLower();
                        if (unit == "inches")
                        {
                            Console.WriteLine($"{value} inches = {value * 2.54} cm");
                        }
                        else if (unit == "cm")
                        {
                            Console.WriteLine($"{value} cm = {value / 2.54} inches");
                        }
                        else
                        {
                            Console.WriteLine("Unsupported unit. Use 'inches' or 'cm'.");
                        }
                    }
                    else
                    {
                        Console.WriteLine("Invalid input. Provide value and unit.");
                    }
                    break;
                case "todo":
                    // No action lists the items, as "list" does; items are numbered from 1.
                    string action = args.Length > 0 ? args[0].ToLower() : "list";
                    // Listing shows one line per item, numbered from 1; an empty list prints just
                    // the heading.
                    if (action == "list")
                    {
                        Console.WriteLine("To-Do List:");
                        for (int i = 0; i < todoList.Count; i++)
                        {
                            Console.WriteLine($"{i + 1}. {todoList[i]}");
                        }
                    }
                    else if (action == "add" && args.Length > 1)
                    {
                        todoList.Add(remainder);
                        Console.WriteLine("Added to the to-do list: " + remainder);
                    }
                    else if (action == "add")
                    {
                        Console.WriteLine("Please provide an item to add.");
                    }
                    else if (action == "remove" && args.Length > 1 && int.TryParse(args[1], out int number) && number >= 1 && number <= todoList.Count)
                    {
                        // The item is printed before RemoveAt because its index no longer points
                        // to it afterwards.
                        Console.WriteLine("Removed from the to-do list: " + todoList[number - 1]);
                        todoList.RemoveAt(number - 1);
                    }
                    else if (action == "remove")
                    {
                        Console.WriteLine("Invalid item number.");
                    }
                    else
                    {
                        Console.WriteLine("Invalid action. Use add, list or remove.");
                    }
                    break;
                case "file":
                    if (args.Length > 0)
                    {
                        // Prints only the given path; the file is not opened or checked.
                        Console.WriteLine("File information for: " + args[0]);
                    }
                    else
                    {
                        Console.WriteLine("Please provide a file path.");
                    }
                    break;
                case "read":
                    if (args.Length > 0)
                    {
                        try
                        {
                            // Reads the whole file into memory at once. Any failure, such as a
                            // missing file or a denied access, is caught below and its message
                            // printed.
                            string content = File.ReadAllText(args[0]);
                            Console.WriteLine("Content of " + args[0] + ":\n" + content);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error reading file: " + ex.Message);
                        }
                    }
                    else
                    {
                        Console.WriteLine("Please provide a file path.");
                    }
                    break;
                case "write":
                    // Requires a path and some text; all the text after the path's following space
                    // is written. WriteAllText replaces any existing content of the file.
                    if (args.Length > 1)
                    {
                        try
                        {
                            // Only the first token is the path, so a path containing spaces cannot
                            // be given here.
                            File.WriteAllText(args[0], remainder);
                            Console.WriteLine("Written to " + args[0]);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error writing to file: " + ex.Message);
                        }
                    }
                    else
                    {
                        Console.WriteLine("Please provide a file path and text to write.");
                    }
                    break;
                case "append":
                    // Appends all the text after the path's following space and adds no newline, so
                    // repeated appends run together on one line. AppendAllText creates the file
                    // when it is missing.
                    if (args.Length > 1)
                    {
                        try
                        {
                            File.AppendAllText(args[0], remainder);
                            Console.WriteLine("Appended to " + args[0]);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error appending to file: " + ex.Message);
                        }
                    }
                    else
                    {
                        Console.WriteLine("Please provide a file path and text to append.");
                    }
                    break;
                case "delete":
                    if (args.Length > 0)
                    {
                        try
                        {
                            // File.Delete does not throw when the file is absent, so "Deleted" is
                            // printed only once the check below has found the file.
                            if (!File.Exists(args[0]))
                                throw new FileNotFoundException("Could not find file '" + Path.GetFullPath(args[0]) + "'.");
                            File.Delete(args[0]);
                            Console.WriteLine("Deleted " + args[0]);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error deleting file: " + ex.Message);
                        }
                    }
                    else
                    {
                        Console.WriteLine("Please provide a file path.");
                    }
                    break;
                case "rename":
                    if (args.Length > 1)
                    {
                        try
                        {
                            // Renaming is done with File.Move, the same call as the move case; a
                            // new name in another folder moves the file there. The two-argument
                            // overload throws when the destination already exists, and that
                            // message is printed.
                            File.Move(args[0], args[1]);
                            Console.WriteLine("Renamed " + args[0] + " to " + args[1]);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error renaming file: " + ex.Message);
                        }
                    }
                    else
                    {
                        Console.WriteLine("Please provide the old and new file paths.");
                    }
                    break;
                case "copy":
                    if (args.Length > 1)
                    {
                        try
                        {
                            // The two-argument File.Copy does not overwrite, so an existing
                            // destination file raises an exception whose message is printed.
                            File.Copy(args[0], args[1]);
                            Console.WriteLine("Copied " + args[0] + " to " + args[1]);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error copying file: " + ex.Message);
                        }
                    }
                    else
                    {
                        Console.WriteLine("Please provide the source and destination file paths.");
                    }
                    break;
                case "move":
                    if (args.Length > 1)
                    {
                        try
                        {
                            // Same call as rename; only the wording of the messages differs.
                            File.Move(args[0], args[1]);
                            Console.WriteLine("Moved " + args[0] + " to " + args[1]);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error moving file: " + ex.Message);
                        }
                    }
                    else
                    {
                        Console.WriteLine("Please provide the source and destination file paths.");
                    }
                    break;
                case "chmod":
                    // This command would typically change file permissions.
                    Console.WriteLine("chmod command simulation: Permissions changed.");
                    break;
                case "chown":
                    // This command would typically change file ownership.
                    Console.WriteLine("chown command simulation: Ownership changed.");
                    break;
                case "cat":
                    if (args.Length > 0)
                    {
                        try
                        {
                            string content = File.ReadAllText(args[0]);
                            // Same read as the read case but prints the content alone, without the
                            // header line.
                            Console.WriteLine(content);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error reading file: " + ex.Message);
                        }
                    }
                    else
                    {
                        Console.WriteLine("Please provide a file path.");
                    }
                    break;
                case "grep":
                    // This command would typically search for a pattern in a file.
                    Console.WriteLine("grep command simulation: Search results.");
                    break;
                case "find":
                    // This command would typically find files.
                    Console.WriteLine("find command simulation: Files found.");
                    break;
                case "tail":
                    // This command would typically display the last few lines of a file.
                    Console.WriteLine("tail command simulation: Last few lines of file.");
                    break;
                case "head":
                    // This command would typically display the first few lines of a file.
                    Console.WriteLine("head command simulation: First few lines of file.");
                    break;
                case "zip":
                    // This command would typically create a zip archive.
                    Console.WriteLine("zip command simulation: Archive created.");
                    break;
                case "unzip":
                    // This command would typically extract a zip archive.
                    Console.WriteLine("unzip command simulation: Archive extracted.");
                    break;
                case "tar":
                    // This command would typically create a tar archive.
                    Console.WriteLine("tar command simulation: Archive created.");
                    break;
                case "untar":
                    // This command would typically extract a tar archive.
                    Console.WriteLine("untar command simulation: Archive extracted.");
                    break;
                case "sudo":
                    // This command would typically execute a command with elevated permissions.
                    Console.WriteLine("sudo command simulation: Elevated permissions.");
                    break;
                case "gzip":
                    // This command would typically compress a file with gzip.
                    Console.WriteLine("gzip command simulation: File compressed.");
                    break;
                case "bzip2":
                    // This command would typically compress a file with bzip2.
                    Console.WriteLine("bzip2 command simulation: File compressed.");
                    break;
                case "ssh":
                    // This command would typically open a secure shell to a remote host.
                    Console.WriteLine("ssh command simulation: Connected to remote host.");
                    break;
                case "scp":
                    // This command would typically copy a file to a remote host.
                    Console.WriteLine("scp command simulation: File copied to remote host.");
                    break;
                case "wget":
                    // This command would typically download a file from the web.
                    Console.WriteLine("wget command simulation: File downloaded.");
                    break;
                case "curl":
                    // This command would typically transfer data from or to a server.
                    Console.WriteLine("curl command simulation: Data transferred.");
                    break;
                case "history":
                    // Every line Main handed on, in the order typed, this one included.
                    for (int i = 0; i < history.Count; i++)
                    {
                        // Each entry is numbered from 1 and printed as typed, including lines that
                        // were unknown commands.
                        Console.WriteLine($"{i + 1} {history[i]}");
                    }
                    break;
                case "clear":
                    // Empties the shared history list only; the to-do list and the screen are left
                    // unchanged, and the next "history" shows only itself.
                    history.Clear();
                    Console.WriteLine("Command history cleared.");
                    break;
                // Reached only if a command is routed here without a matching case.
                default:
                    Console.WriteLine("Unknown command. Type 'help' for a list of commands.");
                    break;
            }
        }
    }
}

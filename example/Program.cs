// Reads the commands from standard input and prints what happens; README.md lists them.
Commands.Run(System.Console.In, System.Console.Out);

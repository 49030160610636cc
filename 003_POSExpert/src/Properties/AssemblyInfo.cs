using System.Runtime.CompilerServices;

// The tests start the program's parts as MainForm does (Bootstrapper is internal).
[assembly: InternalsVisibleTo("POS.Tests")]

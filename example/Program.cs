/*
 * Builds a complex16 from the first two command-line numbers and prints it, then queries,
 * re-signals and runs the hyperlink command with the third argument.
 */
using System;
using System.Globalization;
using SyleNix.MathCore.LinearAlgebra;
using SyleNix.Mvvm.Commands;

static class Program
{
    static void Main(string[] args)
    {
        // Parsing with the invariant culture reads a decimal point the same way under any locale.
        var culture = CultureInfo.InvariantCulture;
        Console.WriteLine(new complex16(double.Parse(args[0], culture), double.Parse(args[1], culture)));
        var command = new HyperlinkNavigateCommand();
        Console.WriteLine(command.CanExecute(args[2]));
        // The handler is attached before the raise so that it sees the event.
        command.CanExecuteChanged += (sender, e) => Console.WriteLine("CanExecuteChanged raised");
        command.RaiseCanExecuteChanged();
        command.Execute(args[2]);
    }
}

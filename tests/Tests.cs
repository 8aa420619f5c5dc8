/*
 * Checks that complex16 keeps a 16-byte native layout with r before i and prints invariantly, and
 * that the hyperlink command rejects relative addresses and raises CanExecuteChanged with itself
 * as sender.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using SyleNix.MathCore.LinearAlgebra;
using SyleNix.Mvvm.Commands;
using Xunit;

public class Tests
{
    [Fact]
    public void Complex16KeepsNativeLayoutAndPrints()
    {
        Assert.Equal(16, Marshal.SizeOf(typeof(complex16)));
        Assert.Equal(0, (int)Marshal.OffsetOf(typeof(complex16), "r"));
        Assert.Equal(8, (int)Marshal.OffsetOf(typeof(complex16), "i"));
        // A fixed culture keeps the expected text the same whatever the machine's locale is.
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        Assert.Equal("(1.5, -2)", new complex16(1.5, -2).ToString());
    }

    [Fact]
    public void ExecuteRefusesRelativeAddresses()
    {
        var command = new HyperlinkNavigateCommand();
        // A relative string fails as a format error, while an already built relative Uri is
        // refused as an invalid operation.
        Assert.Throws<UriFormatException>(() => command.Execute("docs/index.html"));
        Assert.Throws<InvalidOperationException>(() => command.Execute(new Uri("docs/index.html", UriKind.Relative)));
    }

    [Fact]
    public void CanExecuteChangedReachesSubscriber()
    {
        var command = new HyperlinkNavigateCommand();
        // Raising with no subscriber attached must not throw.
        command.RaiseCanExecuteChanged();
        object sender = null;
        command.CanExecuteChanged += (s, e) => sender = s;
        command.RaiseCanExecuteChanged();
        Assert.True(command.CanExecute(null));
        Assert.Same(command, sender);
    }
}

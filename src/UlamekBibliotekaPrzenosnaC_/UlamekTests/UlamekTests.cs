/*
 * xUnit tests that check the demo's console output, how simplification handles signs, the
 * zero-denominator errors, and sorting through CompareTo.
 */
using System;
using Velmelio;
using Xunit;

public class UlamekTests
{
    [Fact]
    public void DemoWypisujeWyniki()
    {
        var wyjscie = new System.IO.StringWriter();
        Console.SetOut(wyjscie);
        // Runs the entry point of the assembly that contains Ulamek, with an empty argument array,
        // while Console output is captured in wyjscie.
        typeof(Ulamek).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        var u = new Ulamek(1, 50000);
        // 1/50000 + 1/50000 sums to 2/50000, which is reduced by gcd 2.
        Assert.Equal("1/25000", $"{u + u}");
        // Carriage returns are stripped so the pattern matches whichever line endings the platform
        // writes.
        Assert.Matches(@"^1/2\nVelmelio\.Ulamek .+\n\n-2/1\n\n1/2\n\n3/4\n1/4\n1/8\n2/1\n\n.+\n2/1\n\nPrzed sortowaniem:\n(.+\n)+Po sortowaniu:\n1/10=.+\n(.+\n)+1/1=.+\n$", wyjscie.ToString().Replace("\r", ""));
    }

    [Fact]
    public void UproscPrzenosiZnakDoLicznika()
    {
        var a = new Ulamek(0, -5);
        a.Uprosc();
        Assert.Equal("0/1", a.ToString());
    }

    [Fact]
    public void ZerowyMianownikRzucaWyjatek()
    {
        Assert.Throws<DivideByZeroException>(() => new Ulamek(1, 0));
        Assert.Throws<DivideByZeroException>(() => Ulamek.Polowa / Ulamek.Zero);
    }

    [Fact]
    public void SortujePoWartosciPrzyUjemnymMianowniku()
    {
        Ulamek[] tab = { new Ulamek(5, 4), Ulamek.Zero, new Ulamek(3, -4), Ulamek.Polowa, new Ulamek(-2, 3) };
        Array.Sort(tab);
        // The unsimplified 3/-4 (-0.75) must sort before -2/3 (about -0.67), which depends on
        // CompareTo's sign correction.
        Assert.Equal("3/-4 -2/3 0/1 1/2 5/4", string.Join(" ", tab));
    }
}

/*
 * Runs the Ulamek type from Velmelio through a console demo: construction, its static instances,
 * Uprosc, object-initializer assignment, arithmetic operators, casts, and sorting an array. Each
 * result is printed through ToString, and blank lines separate the groups. A failed sort only
 * prints its message in red, and the array is listed again afterwards either way.
 */
using System;
using Velmelio;

namespace UlamekDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            var a = new Ulamek(2, 1); //2/1
            var b = Ulamek.Zero;
            var c = Ulamek.Polowa;
            Console.WriteLine(c.ToString());
            Console.WriteLine(Ulamek.Info());
            Console.WriteLine();
            // The second argument is negative, and Uprosc runs on d before printing.
            var d = new Ulamek(4, -2);
            d.Uprosc();
            Console.WriteLine(d.ToString());
            Console.WriteLine();
            d = new Ulamek() { Licznik = 1, Mianownik = 2 };
            Console.WriteLine(d.ToString());
            Console.WriteLine();
            Ulamek f = Ulamek.Polowa;
            Ulamek g = Ulamek.Cwierc;
            Console.WriteLine((f + g).ToString());
            Console.WriteLine((f - g).ToString());
            Console.WriteLine((f * g).ToString());
            Console.WriteLine((f / g).ToString());
            Console.WriteLine();
            double doubl = (double)Ulamek.Polowa;
            Console.WriteLine(doubl.ToString());
            Ulamek uFromInt = (Ulamek)2;
            Console.WriteLine(uFromInt.ToString());
            Console.WriteLine();
            Ulamek[] tab = new Ulamek[10];
            for (int i = 0; i < tab.Length; i++)
            {
                // Using i + 1 keeps the second argument from ever being zero, so it runs from 1 to
                // 10.
                tab[i] = new Ulamek(1, i + 1);
            }
            Console.WriteLine("Przed sortowaniem:");
            foreach (Ulamek Elem in tab)
            {
                Console.WriteLine(Elem.ToString() + "=" + Elem.ToDouble().ToString());
            }
            try
            {
                // Array.Sort compares elements through their IComparable implementation and throws
                // InvalidOperationException if that comparison fails.
                Array.Sort(tab);
            }
            catch (Exception exc)
            {
                // The current color is saved so the console can be reset after the red error line.
                ConsoleColor prev = Console.ForegroundColor;
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(exc.Message);
                Console.ForegroundColor = prev;
            }
            Console.WriteLine("Po sortowaniu:");
            foreach (Ulamek Elem in tab)
            {
                Console.WriteLine(Elem.ToString() + "=" + Elem.ToDouble().ToString());
            }
        }
    }
}

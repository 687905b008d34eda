/*
 * Represents a fraction as a pair of longs, and the constructor rejects a zero denominator. The
 * arithmetic operators cross-multiply and pass the result through Uproszczony, so their results
 * are in lowest terms with a positive denominator. Fractions built directly with the constructor
 * keep whatever sign and scale they were given, and CompareTo corrects for that.
 */
using System;
using System.Numerics;

namespace Velmelio
{
    public class Ulamek : IComparable<Ulamek>
    {
        public long Licznik { get; set; }
        public long Mianownik { get; set; }

        public Ulamek(long licznik = 0, long mianownik = 1)
        {
            Licznik = licznik;
            Mianownik = mianownik != 0 ? mianownik : throw new DivideByZeroException();
        }

        public static Ulamek Zero => new Ulamek();
        public static Ulamek Polowa => new Ulamek(1, 2);
        public static Ulamek Cwierc => new Ulamek(1, 4);

        public static string Info() => $"{typeof(Ulamek)} {typeof(Ulamek).Assembly.GetName().Version}";

        public void Uprosc()
        {
            // Multiplying the gcd by the denominator's sign leaves the denominator positive after
            // division. For 0/-5, the gcd is 5, times -1 gives -5, and the result is 0/1.
            long nwd = (long)BigInteger.GreatestCommonDivisor(Licznik, Mianownik) * Math.Sign(Mianownik);
            Licznik /= nwd;
            Mianownik /= nwd;
        }

        static Ulamek Uproszczony(long licznik, long mianownik)
        {
            var u = new Ulamek(licznik, mianownik);
            u.Uprosc();
            return u;
        }

        public static Ulamek operator +(Ulamek a, Ulamek b) => Uproszczony(a.Licznik * b.Mianownik + b.Licznik * a.Mianownik, a.Mianownik * b.Mianownik);
        public static Ulamek operator -(Ulamek a, Ulamek b) => a + new Ulamek(-b.Licznik, b.Mianownik);
        public static Ulamek operator *(Ulamek a, Ulamek b) => Uproszczony(a.Licznik * b.Licznik, a.Mianownik * b.Mianownik);
        /// <summary>
        /// Because b is inverted through the constructor, dividing by a fraction whose numerator is
        /// zero throws DivideByZeroException.
        /// </summary>
        public static Ulamek operator /(Ulamek a, Ulamek b) => a * new Ulamek(b.Mianownik, b.Licznik);

        public double ToDouble() => (double)Licznik / Mianownik;
        public static explicit operator double(Ulamek u) => u.ToDouble();
        public static explicit operator Ulamek(int n) => new Ulamek(n, 1);

        public override string ToString() => Licznik + "/" + Mianownik;

        /// <summary>
        /// Cross-multiplication reverses the order when exactly one denominator is negative, so the
        /// result is multiplied by both signs. For 3/-4 against 0/1, the products are 3 and 0,
        /// which compare as 1, and 1 times -1 gives -1.
        /// </summary>
        public int CompareTo(Ulamek inny) => (Licznik * inny.Mianownik).CompareTo(inny.Licznik * Mianownik) * Math.Sign(Mianownik) * Math.Sign(inny.Mianownik);
    }
}

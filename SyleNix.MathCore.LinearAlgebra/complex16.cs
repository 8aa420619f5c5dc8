/*
 * Holds a complex number as two doubles, real part r and imaginary part i.
 */
namespace SyleNix.MathCore.LinearAlgebra
{
    [System.Runtime.CompilerServices.NativeCppClass]
    struct complex16
    {
        public double r;
        public double i;

        public complex16(double r, double i)
        {
            this.r = r;
            this.i = i;
        }

        public override string ToString()
        {
            // Formats with the current culture, so r = 1.5 can print as 1,5 in some cultures.
            return string.Format("({0}, {1})", r, i);
        }
    }
}

using System;

namespace Analysis
{
    /// <summary>
    /// Closed-form statics of one straight member of length L = a + b under one load, read at x
    /// (measured from the member's start, 0 to L). A distributed load runs from a to the member end
    /// and varies linearly from wStart at a to wEnd at L; a point load or an applied moment acts at
    /// a. Loads act downward when positive; a positive applied moment (clockwise) raises the
    /// bending moment by its value from just left of a to just right of it. A cantilever is free
    /// at x = 0 and fixed at x = L.
    /// Results: V = dM/dx, M sagging positive, SlopeTop and SlopeBot the slopes at x = 0 and x = L
    /// and Deflect the deflection at x, all upward positive except the cantilever's Deflect, which
    /// is downward positive. Slopes and deflections are divided by E·I.
    /// A point load or moment read exactly at its own position gives the value inside the member:
    /// just right of it, or just left of it when it sits on the far end (loads on a support go to
    /// the reaction). The fixed-fixed member gives its end values outside the member instead, so a
    /// moment on an end reaches the joint that moment distribution balances.
    /// </summary>
    public class Analysis
    {
        private static readonly double[] Factorial = { 1, 1, 2, 6, 24, 120 };
        private readonly double EI = 1;
        // The current load: its start and the length after it, the intensity at a and its rise
        // to the end, the point load and the moment.
        private double a, b, w, dw, p, m;

        public double V { get; private set; }
        public double M { get; private set; }
        public double Deflect { get; private set; }
        public double SlopeTop { get; private set; }
        public double SlopeBot { get; private set; }

        public Analysis()
        {
        }

        public Analysis(double e, double i)
        {
            EI = e * i;
        }

        public void FixedFixed(double x, double wStart, double wEnd, double a, double b)
        {
            Load(a, b, wStart, wEnd - wStart, 0, 0);
            Fixed(x);
        }

        public void FixedFixedM(double x, double moment, double a, double b)
        {
            Load(a, b, 0, 0, 0, moment);
            Fixed(x);
        }

        public void PinnedPinned(double x, double wStart, double wEnd, double a, double b)
        {
            Load(a, b, wStart, wEnd - wStart, 0, 0);
            Pinned(x);
        }

        public void PinnedPinned(double x, double load, double a, double b)
        {
            Load(a, b, 0, 0, load, 0);
            Pinned(x);
        }

        public void PinnedPinnedM(double x, double moment, double a, double b)
        {
            Load(a, b, 0, 0, 0, moment);
            Pinned(x);
        }

        public void Cantilever(double x, double wStart, double wEnd, double a, double b)
        {
            Load(a, b, wStart, wEnd - wStart, 0, 0);
            Free(x);
        }

        public void Cantilever(double x, double load, double a, double b)
        {
            Load(a, b, 0, 0, load, 0);
            Free(x);
        }

        public void CantileverM(double x, double moment, double a, double b)
        {
            Load(a, b, 0, 0, 0, moment);
            Free(x);
        }

        private void Load(double a, double b, double w, double dw, double p, double m)
        {
            this.a = a;
            this.b = b;
            this.w = w;
            this.dw = dw;
            this.p = p;
            this.m = m;
        }

        // Simple span: M = 0 and deflection 0 at both ends.
        private void Pinned(double x)
        {
            double L = a + b;
            double v0 = F(2, L, false) / L;
            Result(x, true, v0, 0, F(4, L, false) / L - v0 * L * L / 6, 0);
        }

        // Both ends fixed: slope and deflection 0 at both ends.
        private void Fixed(double x)
        {
            double L = a + b, f3 = F(3, L, false), f4 = F(4, L, false);
            Result(x, false, 6 * f3 / (L * L) - 12 * f4 / (L * L * L), -2 * f3 / L + 6 * f4 / (L * L), 0, 0);
        }

        // Free at 0 (V = M = 0), fixed at L (slope and deflection 0).
        private void Free(double x)
        {
            double L = a + b, f3 = F(3, L, false);
            Result(x, true, 0, 0, f3, F(4, L, false) - f3 * L);
            Deflect = -Deflect;
        }

        // Integrates from the start values (shear, moment, E·I slope and E·I deflection at x = 0).
        private void Result(double x, bool inside, double v0, double m0, double t0, double y0)
        {
            double L = a + b;
            V = v0 - F(1, x, inside);
            M = m0 + v0 * x - F(2, x, inside);
            Deflect = (y0 + t0 * x + m0 * x * x / 2 + v0 * x * x * x / 6 - F(4, x, inside)) / EI;
            SlopeTop = t0 / EI;
            SlopeBot = (t0 + m0 * L + v0 * L * L / 2 - F(3, L, false)) / EI;
        }

        // The n-th integral of the load from 0 to x: n = 1 is the load left of x, n = 2 its moment
        // about x, 3 and 4 the slope and deflection terms. At x = a the step of a point load or
        // moment is taken inside the member (past a unless a is the far end) or outside it (past a
        // unless a is the start).
        private double F(int n, double x, bool inside)
        {
            double u = Math.Max(0, x - a);
            double step = x > a || x == a && (inside ? b > 0 : a > 0) ? 1 : 0;
            double rise = b > 0 ? dw / b : 0;
            return w * Term(u, n, step) + rise * Term(u, n + 1, step) + p * Term(u, n - 1, step) - m * Term(u, n - 2, step);
        }

        // u^j / j!, the step for j = 0, nothing for j below 0.
        private static double Term(double u, int j, double step)
        {
            return j < 0 ? 0 : j == 0 ? step : Math.Pow(u, j) / Factorial[j];
        }
    }
}

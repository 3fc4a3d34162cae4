using System;
using Xunit;

namespace SteelBm.Tests
{
    public class AnalysisTests
    {
        const double L = 10, w = 2, P = 5, Mo = 8;
        readonly Analysis.Analysis an = new Analysis.Analysis(1, 1);

        static void Near(double expected, double actual) => Assert.Equal(expected, actual, 9);

        [Fact]
        public void FullUniformLoadGivesTheTextbookValuesOnEachSupportKind()
        {
            an.PinnedPinned(L / 2, w, w, 0, L);
            Near(w * L * L / 8, an.M);
            Near(0, an.V);
            Near(-5 * w * Math.Pow(L, 4) / 384, an.Deflect);
            Near(-w * Math.Pow(L, 3) / 24, an.SlopeTop);
            Near(w * Math.Pow(L, 3) / 24, an.SlopeBot);
            an.PinnedPinned(0, w, w, 0, L);
            Near(w * L / 2, an.V);

            // FixedEndMoments stores -M at the start and M at the far end: +wL²/12 and -wL²/12.
            an.FixedFixed(0, w, w, 0, L);
            Near(w * L / 2, an.V);
            Near(-w * L * L / 12, an.M);
            an.FixedFixed(L, w, w, 0, L);
            Near(-w * L / 2, an.V);
            Near(-w * L * L / 12, an.M);

            // Free at 0, fixed at L; the cantilever's deflection is downward positive.
            an.Cantilever(L, w, w, 0, L);
            Near(-w * L, an.V);
            Near(-w * L * L / 2, an.M);
            an.Cantilever(0, w, w, 0, L);
            Near(w * Math.Pow(L, 4) / 8, an.Deflect);
            // The two numbers are E and I, which divide slopes and deflections.
            var stiff = new Analysis.Analysis(2, 3);
            stiff.Cantilever(0, w, w, 0, L);
            Near(w * Math.Pow(L, 4) / 8 / 6, stiff.Deflect);
        }

        [Fact]
        public void VaryingAndPartialLoadsMatchTheTextbookAndBalanceTheirLoad()
        {
            // Triangle from 0 at x = 0 to w at L.
            an.PinnedPinned(0, 0, w, 0, L);
            Near(w * L / 6, an.V);
            an.PinnedPinned(L / Math.Sqrt(3), 0, w, 0, L);
            Near(w * L * L / (9 * Math.Sqrt(3)), an.M);
            an.FixedFixed(0, 0, w, 0, L);
            Near(-w * L * L / 30, an.M);
            an.FixedFixed(L, 0, w, 0, L);
            Near(-w * L * L / 20, an.M);
            an.Cantilever(L, 0, w, 0, L);
            Near(-w * L * L / 6, an.M);

            // 10 at 2 rising to 30 at 6, built as the callers do: the line extended to 50 at the
            // end, minus the same line from 6. Load 80 with its centroid 13/3 from the start.
            double[] end = { 0, 0 }, root = { 0, 0 }, fixedEnds = { 0, 0 };
            foreach (var (sign, a, wa) in new[] { (1.0, 2.0, 10.0), (-1.0, 6.0, 30.0) })
            {
                an.PinnedPinned(0, wa, 50, a, L - a);
                end[0] += sign * an.V;
                an.PinnedPinned(L, wa, 50, a, L - a);
                end[1] -= sign * an.V;
                an.Cantilever(L, wa, 50, a, L - a);
                root[0] += sign * an.V;
                root[1] += sign * an.M;
                an.FixedFixed(0, wa, 50, a, L - a);
                fixedEnds[0] += sign * an.V;
                an.FixedFixed(L, wa, 50, a, L - a);
                fixedEnds[1] -= sign * an.V;
            }
            Near(80 * (L - 13.0 / 3) / L, end[0]);
            Near(80 * 13.0 / 3 / L, end[1]);
            Near(-80, root[0]);
            Near(-80 * (L - 13.0 / 3), root[1]);
            Near(80, fixedEnds[0] + fixedEnds[1]);
        }

        [Fact]
        public void PointLoadsAndMomentsMatchTheTextbookAndTheEndRules()
        {
            an.PinnedPinned(3, P, 3, L - 3);
            Near(P * 3 * 7 / L, an.M);
            Near(-P * 3 / L, an.V);
            an.PinnedPinned(L / 2, P, L / 2, L / 2);
            Near(-P * Math.Pow(L, 3) / 48, an.Deflect);
            an.Cantilever(0, P, 0, L);
            Near(P * Math.Pow(L, 3) / 3, an.Deflect);
            an.Cantilever(L, P, 0, L);
            Near(-P * L, an.M);
            // A load on a support is left to the reaction: the end shear is the span's inside.
            an.PinnedPinned(0, P, 0, L);
            Near(0, an.V);
            an.PinnedPinned(L, P, L, 0);
            Near(0, an.V);

            // Support moments as ShearMoment_atX applies them: Mi at the start, -Mi at the end.
            an.PinnedPinnedM(0, Mo, 0, L);
            Near(Mo, an.M);
            Near(-Mo / L, an.V);
            an.PinnedPinnedM(L, -Mo, L, 0);
            Near(Mo, an.M);
            an.PinnedPinnedM(L / 2, Mo, L / 2, L / 2);
            Near(Mo / 2, an.M);
            Near(Mo * L / 24, an.SlopeTop);

            // Fixed-end moments of a couple at 3: Mo·b(2a - b)/L² and Mo·a(2b - a)/L² clockwise,
            // reactions 6·Mo·a·b/L³; a couple on an end goes whole to that end.
            an.FixedFixedM(0, Mo, 3, 7);
            Near(Mo * 7 * (6 - 7) / (L * L), an.M);
            Near(-6 * Mo * 3 * 7 / Math.Pow(L, 3), an.V);
            an.FixedFixedM(L, Mo, 3, 7);
            Near(-Mo * 3 * (14 - 3) / (L * L), an.M);
            an.FixedFixedM(0, Mo, 0, L);
            Near(-Mo, an.M);
            an.FixedFixedM(L, Mo, L, 0);
            Near(Mo, an.M);

            an.CantileverM(L, Mo, 4, L - 4);
            Near(Mo, an.M);
            Near(0, an.V);
            an.CantileverM(0, Mo, 0, L);
            Near(-Mo * L * L / 2, an.Deflect);
        }
    }
}

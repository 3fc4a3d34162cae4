/*
 * Builds the display text for each load combination and the number of combinations to analyse,
 * using factor tables held by the combinations dialog. LoadCombinations first hands the form's
 * code, seismic, f1 and user-defined factor settings to combDlg and calls its Populate and
 * AssignValues methods. It then reads one of two tables, depending on asd: the factored table or
 * the service table. Each table row becomes one string in combo, with columns 0 to 5 written as D,
 * L, Lr, S, W and E terms, and row 1 also yields a CD/CL string in combo[14]. Finally it counts
 * the rows of both tables, lets preCombined reduce both counts to one, and copies the count for
 * the active mode into numberOfCombs.
 */
using System.Windows.Forms;
using CustomMessageBox;
using Deck;
using Combinations;

namespace SteelBm
{
    public partial class SteelBm : System.Windows.Forms.Form
    {
        //LOADS
        #region
        private void LoadCombinations()
        {
            // All settings are handed to combDlg before Populate and AssignValues are called, and
            // FactoredFactors and ServiceFactors are read only after those two calls. A new
            // setting passed to the dialog belongs with these assignments, ahead of the two calls.
            combDlg.CombinationsCode = combinationsCode;
            combDlg.SeismicProvisions = seismicProvisions;
            combDlg.F1 = f1;
            // The user-defined service and factored sets are passed as separate properties. They
            // match the two tables read below, ServiceFactors and FactoredFactors, which this
            // method indexes as [combination row, load column] with columns 0 to 5.
            combDlg.ServiceFactors_UserDefined = serviceFactors_UserDefined;
            combDlg.FactoredFactors_UserDefined = factoredFactors_UserDefined;

            // This method keeps no copy of the tables on the form. Each call reads combDlg's
            // current FactoredFactors or ServiceFactors directly, after Populate and AssignValues
            // have run.
            combDlg.Populate();
            combDlg.AssignValues();

            // Only an asd value of exactly "n" takes the factored branch. Any other value, "y"
            // included, builds the service strings. Each call fills combo from one table only,
            // with a heading in combo[0].
            if (asd == "n")
            {
                // combo[0] holds the heading, so the combination strings start at index 1: table
                // row r is written to combo[r + 1].
                combo[0] = "Factored";
                // A term is skipped when its factor is 0. It is printed as the bare letter when
                // the factor is exactly 1, and otherwise as the factor formatted with "0.0##"
                // followed by the letter. For example, row 0 = {1.4, 0, 0, 0, 0, 0} gives "1.4D",
                // and {1.2, 1.6, 0.5, 0, 0, 0} gives "1.2D+1.6L+0.5Lr".
                combo[1] = (combDlg.FactoredFactors[0, 0] != 0 ? combDlg.FactoredFactors[0, 0] == 1 ? "D" : combDlg.FactoredFactors[0, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.FactoredFactors[0, 1] != 0 ? "+" + (combDlg.FactoredFactors[0, 1] == 1 ? "L" : combDlg.FactoredFactors[0, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.FactoredFactors[0, 2] != 0 ? "+" + (combDlg.FactoredFactors[0, 2] == 1 ? "Lr" : combDlg.FactoredFactors[0, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.FactoredFactors[0, 3] != 0 ? "+" + (combDlg.FactoredFactors[0, 3] == 1 ? "S" : combDlg.FactoredFactors[0, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.FactoredFactors[0, 4] != 0 ? "+" + (combDlg.FactoredFactors[0, 4] == 1 ? "W" : combDlg.FactoredFactors[0, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.FactoredFactors[0, 5] != 0 ? "+" + (combDlg.FactoredFactors[0, 5] == 1 ? "E" : combDlg.FactoredFactors[0, 5].ToString("0.0##") + "E") : "");

                // Row 1 becomes combo[2]. Only the D term is written without a leading "+", so a
                // row whose D factor is 0 and whose L factor is 1 yields "+L", with the sign left
                // at the front of the string.
                combo[2] = (combDlg.FactoredFactors[1, 0] != 0 ? combDlg.FactoredFactors[1, 0] == 1 ? "D" : combDlg.FactoredFactors[1, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.FactoredFactors[1, 1] != 0 ? "+" + (combDlg.FactoredFactors[1, 1] == 1 ? "L" : combDlg.FactoredFactors[1, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.FactoredFactors[1, 2] != 0 ? "+" + (combDlg.FactoredFactors[1, 2] == 1 ? "Lr" : combDlg.FactoredFactors[1, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.FactoredFactors[1, 3] != 0 ? "+" + (combDlg.FactoredFactors[1, 3] == 1 ? "S" : combDlg.FactoredFactors[1, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.FactoredFactors[1, 4] != 0 ? "+" + (combDlg.FactoredFactors[1, 4] == 1 ? "W" : combDlg.FactoredFactors[1, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.FactoredFactors[1, 5] != 0 ? "+" + (combDlg.FactoredFactors[1, 5] == 1 ? "E" : combDlg.FactoredFactors[1, 5].ToString("0.0##") + "E") : "");

                // Row 2 becomes combo[3]. The "0.0##" format keeps at least one and at most three
                // decimals, so 2 prints as "2.0" and 1.25 prints as "1.25". ToString with a format
                // string uses the current culture, so the decimal separator can be a comma on some
                // systems.
                combo[3] = (combDlg.FactoredFactors[2, 0] != 0 ? combDlg.FactoredFactors[2, 0] == 1 ? "D" : combDlg.FactoredFactors[2, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.FactoredFactors[2, 1] != 0 ? "+" + (combDlg.FactoredFactors[2, 1] == 1 ? "L" : combDlg.FactoredFactors[2, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.FactoredFactors[2, 2] != 0 ? "+" + (combDlg.FactoredFactors[2, 2] == 1 ? "Lr" : combDlg.FactoredFactors[2, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.FactoredFactors[2, 3] != 0 ? "+" + (combDlg.FactoredFactors[2, 3] == 1 ? "S" : combDlg.FactoredFactors[2, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.FactoredFactors[2, 4] != 0 ? "+" + (combDlg.FactoredFactors[2, 4] == 1 ? "W" : combDlg.FactoredFactors[2, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.FactoredFactors[2, 5] != 0 ? "+" + (combDlg.FactoredFactors[2, 5] == 1 ? "E" : combDlg.FactoredFactors[2, 5].ToString("0.0##") + "E") : "");

                // Row 3 becomes combo[4]. The tests against 0 and 1 are exact comparisons, so a
                // stored factor of 0.9999 is not treated as 1. It prints as "1.0" followed by its
                // letter, because the format rounds to three decimals.
                combo[4] = (combDlg.FactoredFactors[3, 0] != 0 ? combDlg.FactoredFactors[3, 0] == 1 ? "D" : combDlg.FactoredFactors[3, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.FactoredFactors[3, 1] != 0 ? "+" + (combDlg.FactoredFactors[3, 1] == 1 ? "L" : combDlg.FactoredFactors[3, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.FactoredFactors[3, 2] != 0 ? "+" + (combDlg.FactoredFactors[3, 2] == 1 ? "Lr" : combDlg.FactoredFactors[3, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.FactoredFactors[3, 3] != 0 ? "+" + (combDlg.FactoredFactors[3, 3] == 1 ? "S" : combDlg.FactoredFactors[3, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.FactoredFactors[3, 4] != 0 ? "+" + (combDlg.FactoredFactors[3, 4] == 1 ? "W" : combDlg.FactoredFactors[3, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.FactoredFactors[3, 5] != 0 ? "+" + (combDlg.FactoredFactors[3, 5] == 1 ? "E" : combDlg.FactoredFactors[3, 5].ToString("0.0##") + "E") : "");

                // Row 4 becomes combo[5]. Terms are always written in column order D, L, Lr, S, W,
                // E. For example, {1.2, 0, 0, 0, 1, 0} gives "1.2D+W", and {0.9, 0, 0, 0, 1, 0}
                // gives "0.9D+W".
                combo[5] = (combDlg.FactoredFactors[4, 0] != 0 ? combDlg.FactoredFactors[4, 0] == 1 ? "D" : combDlg.FactoredFactors[4, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.FactoredFactors[4, 1] != 0 ? "+" + (combDlg.FactoredFactors[4, 1] == 1 ? "L" : combDlg.FactoredFactors[4, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.FactoredFactors[4, 2] != 0 ? "+" + (combDlg.FactoredFactors[4, 2] == 1 ? "Lr" : combDlg.FactoredFactors[4, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.FactoredFactors[4, 3] != 0 ? "+" + (combDlg.FactoredFactors[4, 3] == 1 ? "S" : combDlg.FactoredFactors[4, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.FactoredFactors[4, 4] != 0 ? "+" + (combDlg.FactoredFactors[4, 4] == 1 ? "W" : combDlg.FactoredFactors[4, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.FactoredFactors[4, 5] != 0 ? "+" + (combDlg.FactoredFactors[4, 5] == 1 ? "E" : combDlg.FactoredFactors[4, 5].ToString("0.0##") + "E") : "");

                // Row 5 becomes combo[6]. A row whose six factors are all 0 produces an empty
                // string here, not null, because each skipped term contributes "" to the
                // concatenation.
                combo[6] = (combDlg.FactoredFactors[5, 0] != 0 ? combDlg.FactoredFactors[5, 0] == 1 ? "D" : combDlg.FactoredFactors[5, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.FactoredFactors[5, 1] != 0 ? "+" + (combDlg.FactoredFactors[5, 1] == 1 ? "L" : combDlg.FactoredFactors[5, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.FactoredFactors[5, 2] != 0 ? "+" + (combDlg.FactoredFactors[5, 2] == 1 ? "Lr" : combDlg.FactoredFactors[5, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.FactoredFactors[5, 3] != 0 ? "+" + (combDlg.FactoredFactors[5, 3] == 1 ? "S" : combDlg.FactoredFactors[5, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.FactoredFactors[5, 4] != 0 ? "+" + (combDlg.FactoredFactors[5, 4] == 1 ? "W" : combDlg.FactoredFactors[5, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.FactoredFactors[5, 5] != 0 ? "+" + (combDlg.FactoredFactors[5, 5] == 1 ? "E" : combDlg.FactoredFactors[5, 5].ToString("0.0##") + "E") : "");

                // Row 6 becomes combo[7]. A unit E factor prints as the bare letter, so {0.9, 0,
                // 0, 0, 0, 1} gives "0.9D+E" and {1.2, 1, 0, 0.2, 0, 1} gives "1.2D+L+0.2S+E".
                combo[7] = (combDlg.FactoredFactors[6, 0] != 0 ? combDlg.FactoredFactors[6, 0] == 1 ? "D" : combDlg.FactoredFactors[6, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.FactoredFactors[6, 1] != 0 ? "+" + (combDlg.FactoredFactors[6, 1] == 1 ? "L" : combDlg.FactoredFactors[6, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.FactoredFactors[6, 2] != 0 ? "+" + (combDlg.FactoredFactors[6, 2] == 1 ? "Lr" : combDlg.FactoredFactors[6, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.FactoredFactors[6, 3] != 0 ? "+" + (combDlg.FactoredFactors[6, 3] == 1 ? "S" : combDlg.FactoredFactors[6, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.FactoredFactors[6, 4] != 0 ? "+" + (combDlg.FactoredFactors[6, 4] == 1 ? "W" : combDlg.FactoredFactors[6, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.FactoredFactors[6, 5] != 0 ? "+" + (combDlg.FactoredFactors[6, 5] == 1 ? "E" : combDlg.FactoredFactors[6, 5].ToString("0.0##") + "E") : "");

                // Row 7 becomes combo[8]. The same six-column pattern is repeated for every row,
                // so a change to the label or format of one term has to be made in each row in
                // both branches.
                combo[8] = (combDlg.FactoredFactors[7, 0] != 0 ? combDlg.FactoredFactors[7, 0] == 1 ? "D" : combDlg.FactoredFactors[7, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.FactoredFactors[7, 1] != 0 ? "+" + (combDlg.FactoredFactors[7, 1] == 1 ? "L" : combDlg.FactoredFactors[7, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.FactoredFactors[7, 2] != 0 ? "+" + (combDlg.FactoredFactors[7, 2] == 1 ? "Lr" : combDlg.FactoredFactors[7, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.FactoredFactors[7, 3] != 0 ? "+" + (combDlg.FactoredFactors[7, 3] == 1 ? "S" : combDlg.FactoredFactors[7, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.FactoredFactors[7, 4] != 0 ? "+" + (combDlg.FactoredFactors[7, 4] == 1 ? "W" : combDlg.FactoredFactors[7, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.FactoredFactors[7, 5] != 0 ? "+" + (combDlg.FactoredFactors[7, 5] == 1 ? "E" : combDlg.FactoredFactors[7, 5].ToString("0.0##") + "E") : "");

                // Row 8 becomes combo[9]. The factor tests read FactoredFactors for every term, so
                // the table must have at least six columns in each row read here.
                combo[9] = (combDlg.FactoredFactors[8, 0] != 0 ? combDlg.FactoredFactors[8, 0] == 1 ? "D" : combDlg.FactoredFactors[8, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.FactoredFactors[8, 1] != 0 ? "+" + (combDlg.FactoredFactors[8, 1] == 1 ? "L" : combDlg.FactoredFactors[8, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.FactoredFactors[8, 2] != 0 ? "+" + (combDlg.FactoredFactors[8, 2] == 1 ? "Lr" : combDlg.FactoredFactors[8, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.FactoredFactors[8, 3] != 0 ? "+" + (combDlg.FactoredFactors[8, 3] == 1 ? "S" : combDlg.FactoredFactors[8, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.FactoredFactors[8, 4] != 0 ? "+" + (combDlg.FactoredFactors[8, 4] == 1 ? "W" : combDlg.FactoredFactors[8, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.FactoredFactors[8, 5] != 0 ? "+" + (combDlg.FactoredFactors[8, 5] == 1 ? "E" : combDlg.FactoredFactors[8, 5].ToString("0.0##") + "E") : "");

                // Row 9 becomes combo[10]. Each row is read whether or not earlier rows were
                // empty, so an empty row in the middle leaves an empty string at its combo index
                // while later rows still fill theirs.
                combo[10] = (combDlg.FactoredFactors[9, 0] != 0 ? combDlg.FactoredFactors[9, 0] == 1 ? "D" : combDlg.FactoredFactors[9, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.FactoredFactors[9, 1] != 0 ? "+" + (combDlg.FactoredFactors[9, 1] == 1 ? "L" : combDlg.FactoredFactors[9, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.FactoredFactors[9, 2] != 0 ? "+" + (combDlg.FactoredFactors[9, 2] == 1 ? "Lr" : combDlg.FactoredFactors[9, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.FactoredFactors[9, 3] != 0 ? "+" + (combDlg.FactoredFactors[9, 3] == 1 ? "S" : combDlg.FactoredFactors[9, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.FactoredFactors[9, 4] != 0 ? "+" + (combDlg.FactoredFactors[9, 4] == 1 ? "W" : combDlg.FactoredFactors[9, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.FactoredFactors[9, 5] != 0 ? "+" + (combDlg.FactoredFactors[9, 5] == 1 ? "E" : combDlg.FactoredFactors[9, 5].ToString("0.0##") + "E") : "");

                // Row 10 becomes combo[11], following the same rule: zero factors are dropped,
                // unit factors print as the bare letter, and other factors print with one to three
                // decimals.
                combo[11] = (combDlg.FactoredFactors[10, 0] != 0 ? combDlg.FactoredFactors[10, 0] == 1 ? "D" : combDlg.FactoredFactors[10, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.FactoredFactors[10, 1] != 0 ? "+" + (combDlg.FactoredFactors[10, 1] == 1 ? "L" : combDlg.FactoredFactors[10, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.FactoredFactors[10, 2] != 0 ? "+" + (combDlg.FactoredFactors[10, 2] == 1 ? "Lr" : combDlg.FactoredFactors[10, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.FactoredFactors[10, 3] != 0 ? "+" + (combDlg.FactoredFactors[10, 3] == 1 ? "S" : combDlg.FactoredFactors[10, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.FactoredFactors[10, 4] != 0 ? "+" + (combDlg.FactoredFactors[10, 4] == 1 ? "W" : combDlg.FactoredFactors[10, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.FactoredFactors[10, 5] != 0 ? "+" + (combDlg.FactoredFactors[10, 5] == 1 ? "E" : combDlg.FactoredFactors[10, 5].ToString("0.0##") + "E") : "");

                // Row 11 becomes combo[12], the last factored row read. The factored branch covers
                // rows 0 to 11 and does not write combo[13]. The next statement reuses row 1,
                // taking only columns 0 and 1 and labelling them CD and CL, so {1.2, 1.6, ...}
                // gives "1.2CD+1.6CL".
                combo[12] = (combDlg.FactoredFactors[11, 0] != 0 ? combDlg.FactoredFactors[11, 0] == 1 ? "D" : combDlg.FactoredFactors[11, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.FactoredFactors[11, 1] != 0 ? "+" + (combDlg.FactoredFactors[11, 1] == 1 ? "L" : combDlg.FactoredFactors[11, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.FactoredFactors[11, 2] != 0 ? "+" + (combDlg.FactoredFactors[11, 2] == 1 ? "Lr" : combDlg.FactoredFactors[11, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.FactoredFactors[11, 3] != 0 ? "+" + (combDlg.FactoredFactors[11, 3] == 1 ? "S" : combDlg.FactoredFactors[11, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.FactoredFactors[11, 4] != 0 ? "+" + (combDlg.FactoredFactors[11, 4] == 1 ? "W" : combDlg.FactoredFactors[11, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.FactoredFactors[11, 5] != 0 ? "+" + (combDlg.FactoredFactors[11, 5] == 1 ? "E" : combDlg.FactoredFactors[11, 5].ToString("0.0##") + "E") : "");

                //to make CD+CL for llrd
                combo[14] = (combDlg.FactoredFactors[1, 0] != 0 ? combDlg.FactoredFactors[1, 0] == 1 ? "CD" : combDlg.FactoredFactors[1, 0].ToString("0.0##") + "CD" : "") +
                         (combDlg.FactoredFactors[1, 1] != 0 ? "+" + (combDlg.FactoredFactors[1, 1] == 1 ? "CL" : combDlg.FactoredFactors[1, 1].ToString("0.0##") + "CL") : "");
            }
            else
            {
                // The service strings follow the factored ones term for term but read
                // ServiceFactors. This branch goes one row further, to row 12, and so also fills
                // combo[13].
                combo[0] = "Service";
                // Row 0 becomes combo[1]. Service rows often hold unit factors, which print as
                // bare letters: {1, 1, 0, 0, 0, 0} gives "D+L".
                combo[1] = (combDlg.ServiceFactors[0, 0] != 0 ? combDlg.ServiceFactors[0, 0] == 1 ? "D" : combDlg.ServiceFactors[0, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[0, 1] != 0 ? "+" + (combDlg.ServiceFactors[0, 1] == 1 ? "L" : combDlg.ServiceFactors[0, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[0, 2] != 0 ? "+" + (combDlg.ServiceFactors[0, 2] == 1 ? "Lr" : combDlg.ServiceFactors[0, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[0, 3] != 0 ? "+" + (combDlg.ServiceFactors[0, 3] == 1 ? "S" : combDlg.ServiceFactors[0, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[0, 4] != 0 ? "+" + (combDlg.ServiceFactors[0, 4] == 1 ? "W" : combDlg.ServiceFactors[0, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[0, 5] != 0 ? "+" + (combDlg.ServiceFactors[0, 5] == 1 ? "E" : combDlg.ServiceFactors[0, 5].ToString("0.0##") + "E") : "");

                // Row 1 becomes combo[2]. The same row also feeds the CD/CL string written to
                // combo[14] at the end of this branch. For example, {1, 0.75, 0, 0.75, 0, 0} gives
                // "D+0.75L+0.75S" here.
                combo[2] = (combDlg.ServiceFactors[1, 0] != 0 ? combDlg.ServiceFactors[1, 0] == 1 ? "D" : combDlg.ServiceFactors[1, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[1, 1] != 0 ? "+" + (combDlg.ServiceFactors[1, 1] == 1 ? "L" : combDlg.ServiceFactors[1, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[1, 2] != 0 ? "+" + (combDlg.ServiceFactors[1, 2] == 1 ? "Lr" : combDlg.ServiceFactors[1, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[1, 3] != 0 ? "+" + (combDlg.ServiceFactors[1, 3] == 1 ? "S" : combDlg.ServiceFactors[1, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[1, 4] != 0 ? "+" + (combDlg.ServiceFactors[1, 4] == 1 ? "W" : combDlg.ServiceFactors[1, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[1, 5] != 0 ? "+" + (combDlg.ServiceFactors[1, 5] == 1 ? "E" : combDlg.ServiceFactors[1, 5].ToString("0.0##") + "E") : "");

                // Row 2 becomes combo[3]. A row with D = 0 still produces text if other factors
                // are set, for example {0, 0, 0, 0, 0.6, 0} gives "+0.6W", but the count below
                // skips such a row.
                combo[3] = (combDlg.ServiceFactors[2, 0] != 0 ? combDlg.ServiceFactors[2, 0] == 1 ? "D" : combDlg.ServiceFactors[2, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[2, 1] != 0 ? "+" + (combDlg.ServiceFactors[2, 1] == 1 ? "L" : combDlg.ServiceFactors[2, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[2, 2] != 0 ? "+" + (combDlg.ServiceFactors[2, 2] == 1 ? "Lr" : combDlg.ServiceFactors[2, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[2, 3] != 0 ? "+" + (combDlg.ServiceFactors[2, 3] == 1 ? "S" : combDlg.ServiceFactors[2, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[2, 4] != 0 ? "+" + (combDlg.ServiceFactors[2, 4] == 1 ? "W" : combDlg.ServiceFactors[2, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[2, 5] != 0 ? "+" + (combDlg.ServiceFactors[2, 5] == 1 ? "E" : combDlg.ServiceFactors[2, 5].ToString("0.0##") + "E") : "");

                // Row 3 becomes combo[4]. A factor of 0.7 prints as "0.7", and a factor of 0.525
                // prints as "0.525" because the format allows three decimals.
                combo[4] = (combDlg.ServiceFactors[3, 0] != 0 ? combDlg.ServiceFactors[3, 0] == 1 ? "D" : combDlg.ServiceFactors[3, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[3, 1] != 0 ? "+" + (combDlg.ServiceFactors[3, 1] == 1 ? "L" : combDlg.ServiceFactors[3, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[3, 2] != 0 ? "+" + (combDlg.ServiceFactors[3, 2] == 1 ? "Lr" : combDlg.ServiceFactors[3, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[3, 3] != 0 ? "+" + (combDlg.ServiceFactors[3, 3] == 1 ? "S" : combDlg.ServiceFactors[3, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[3, 4] != 0 ? "+" + (combDlg.ServiceFactors[3, 4] == 1 ? "W" : combDlg.ServiceFactors[3, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[3, 5] != 0 ? "+" + (combDlg.ServiceFactors[3, 5] == 1 ? "E" : combDlg.ServiceFactors[3, 5].ToString("0.0##") + "E") : "");

                // Row 4 becomes combo[5]. The tests read the table in place, so any value the
                // dialog holds at this point, including negative ones, is formatted as is.
                combo[5] = (combDlg.ServiceFactors[4, 0] != 0 ? combDlg.ServiceFactors[4, 0] == 1 ? "D" : combDlg.ServiceFactors[4, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[4, 1] != 0 ? "+" + (combDlg.ServiceFactors[4, 1] == 1 ? "L" : combDlg.ServiceFactors[4, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[4, 2] != 0 ? "+" + (combDlg.ServiceFactors[4, 2] == 1 ? "Lr" : combDlg.ServiceFactors[4, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[4, 3] != 0 ? "+" + (combDlg.ServiceFactors[4, 3] == 1 ? "S" : combDlg.ServiceFactors[4, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[4, 4] != 0 ? "+" + (combDlg.ServiceFactors[4, 4] == 1 ? "W" : combDlg.ServiceFactors[4, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[4, 5] != 0 ? "+" + (combDlg.ServiceFactors[4, 5] == 1 ? "E" : combDlg.ServiceFactors[4, 5].ToString("0.0##") + "E") : "");

                // Row 5 becomes combo[6]. A row of all zeros gives an empty string at this index.
                combo[6] = (combDlg.ServiceFactors[5, 0] != 0 ? combDlg.ServiceFactors[5, 0] == 1 ? "D" : combDlg.ServiceFactors[5, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[5, 1] != 0 ? "+" + (combDlg.ServiceFactors[5, 1] == 1 ? "L" : combDlg.ServiceFactors[5, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[5, 2] != 0 ? "+" + (combDlg.ServiceFactors[5, 2] == 1 ? "Lr" : combDlg.ServiceFactors[5, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[5, 3] != 0 ? "+" + (combDlg.ServiceFactors[5, 3] == 1 ? "S" : combDlg.ServiceFactors[5, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[5, 4] != 0 ? "+" + (combDlg.ServiceFactors[5, 4] == 1 ? "W" : combDlg.ServiceFactors[5, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[5, 5] != 0 ? "+" + (combDlg.ServiceFactors[5, 5] == 1 ? "E" : combDlg.ServiceFactors[5, 5].ToString("0.0##") + "E") : "");

                // Row 6 becomes combo[7].
                combo[7] = (combDlg.ServiceFactors[6, 0] != 0 ? combDlg.ServiceFactors[6, 0] == 1 ? "D" : combDlg.ServiceFactors[6, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[6, 1] != 0 ? "+" + (combDlg.ServiceFactors[6, 1] == 1 ? "L" : combDlg.ServiceFactors[6, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[6, 2] != 0 ? "+" + (combDlg.ServiceFactors[6, 2] == 1 ? "Lr" : combDlg.ServiceFactors[6, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[6, 3] != 0 ? "+" + (combDlg.ServiceFactors[6, 3] == 1 ? "S" : combDlg.ServiceFactors[6, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[6, 4] != 0 ? "+" + (combDlg.ServiceFactors[6, 4] == 1 ? "W" : combDlg.ServiceFactors[6, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[6, 5] != 0 ? "+" + (combDlg.ServiceFactors[6, 5] == 1 ? "E" : combDlg.ServiceFactors[6, 5].ToString("0.0##") + "E") : "");

                // Row 7 becomes combo[8].
                combo[8] = (combDlg.ServiceFactors[7, 0] != 0 ? combDlg.ServiceFactors[7, 0] == 1 ? "D" : combDlg.ServiceFactors[7, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[7, 1] != 0 ? "+" + (combDlg.ServiceFactors[7, 1] == 1 ? "L" : combDlg.ServiceFactors[7, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[7, 2] != 0 ? "+" + (combDlg.ServiceFactors[7, 2] == 1 ? "Lr" : combDlg.ServiceFactors[7, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[7, 3] != 0 ? "+" + (combDlg.ServiceFactors[7, 3] == 1 ? "S" : combDlg.ServiceFactors[7, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[7, 4] != 0 ? "+" + (combDlg.ServiceFactors[7, 4] == 1 ? "W" : combDlg.ServiceFactors[7, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[7, 5] != 0 ? "+" + (combDlg.ServiceFactors[7, 5] == 1 ? "E" : combDlg.ServiceFactors[7, 5].ToString("0.0##") + "E") : "");

                // Row 8 becomes combo[9].
                combo[9] = (combDlg.ServiceFactors[8, 0] != 0 ? combDlg.ServiceFactors[8, 0] == 1 ? "D" : combDlg.ServiceFactors[8, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[8, 1] != 0 ? "+" + (combDlg.ServiceFactors[8, 1] == 1 ? "L" : combDlg.ServiceFactors[8, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[8, 2] != 0 ? "+" + (combDlg.ServiceFactors[8, 2] == 1 ? "Lr" : combDlg.ServiceFactors[8, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[8, 3] != 0 ? "+" + (combDlg.ServiceFactors[8, 3] == 1 ? "S" : combDlg.ServiceFactors[8, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[8, 4] != 0 ? "+" + (combDlg.ServiceFactors[8, 4] == 1 ? "W" : combDlg.ServiceFactors[8, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[8, 5] != 0 ? "+" + (combDlg.ServiceFactors[8, 5] == 1 ? "E" : combDlg.ServiceFactors[8, 5].ToString("0.0##") + "E") : "");

                // Row 9 becomes combo[10].
                combo[10] = (combDlg.ServiceFactors[9, 0] != 0 ? combDlg.ServiceFactors[9, 0] == 1 ? "D" : combDlg.ServiceFactors[9, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[9, 1] != 0 ? "+" + (combDlg.ServiceFactors[9, 1] == 1 ? "L" : combDlg.ServiceFactors[9, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[9, 2] != 0 ? "+" + (combDlg.ServiceFactors[9, 2] == 1 ? "Lr" : combDlg.ServiceFactors[9, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[9, 3] != 0 ? "+" + (combDlg.ServiceFactors[9, 3] == 1 ? "S" : combDlg.ServiceFactors[9, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[9, 4] != 0 ? "+" + (combDlg.ServiceFactors[9, 4] == 1 ? "W" : combDlg.ServiceFactors[9, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[9, 5] != 0 ? "+" + (combDlg.ServiceFactors[9, 5] == 1 ? "E" : combDlg.ServiceFactors[9, 5].ToString("0.0##") + "E") : "");

                // Row 10 becomes combo[11].
                combo[11] = (combDlg.ServiceFactors[10, 0] != 0 ? combDlg.ServiceFactors[10, 0] == 1 ? "D" : combDlg.ServiceFactors[10, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[10, 1] != 0 ? "+" + (combDlg.ServiceFactors[10, 1] == 1 ? "L" : combDlg.ServiceFactors[10, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[10, 2] != 0 ? "+" + (combDlg.ServiceFactors[10, 2] == 1 ? "Lr" : combDlg.ServiceFactors[10, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[10, 3] != 0 ? "+" + (combDlg.ServiceFactors[10, 3] == 1 ? "S" : combDlg.ServiceFactors[10, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[10, 4] != 0 ? "+" + (combDlg.ServiceFactors[10, 4] == 1 ? "W" : combDlg.ServiceFactors[10, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[10, 5] != 0 ? "+" + (combDlg.ServiceFactors[10, 5] == 1 ? "E" : combDlg.ServiceFactors[10, 5].ToString("0.0##") + "E") : "");

                // Row 11 becomes combo[12].
                combo[12] = (combDlg.ServiceFactors[11, 0] != 0 ? combDlg.ServiceFactors[11, 0] == 1 ? "D" : combDlg.ServiceFactors[11, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[11, 1] != 0 ? "+" + (combDlg.ServiceFactors[11, 1] == 1 ? "L" : combDlg.ServiceFactors[11, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[11, 2] != 0 ? "+" + (combDlg.ServiceFactors[11, 2] == 1 ? "Lr" : combDlg.ServiceFactors[11, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[11, 3] != 0 ? "+" + (combDlg.ServiceFactors[11, 3] == 1 ? "S" : combDlg.ServiceFactors[11, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[11, 4] != 0 ? "+" + (combDlg.ServiceFactors[11, 4] == 1 ? "W" : combDlg.ServiceFactors[11, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[11, 5] != 0 ? "+" + (combDlg.ServiceFactors[11, 5] == 1 ? "E" : combDlg.ServiceFactors[11, 5].ToString("0.0##") + "E") : "");

                // Row 12 becomes combo[13], which only the service branch writes. After this,
                // combo[14] is built from row 1's columns 0 and 1 as CD and CL, so {1, 1, ...}
                // gives "CD+CL".
                combo[13] = (combDlg.ServiceFactors[12, 0] != 0 ? combDlg.ServiceFactors[12, 0] == 1 ? "D" : combDlg.ServiceFactors[12, 0].ToString("0.0##") + "D" : "") +
                          (combDlg.ServiceFactors[12, 1] != 0 ? "+" + (combDlg.ServiceFactors[12, 1] == 1 ? "L" : combDlg.ServiceFactors[12, 1].ToString("0.0##") + "L") : "") +
                          (combDlg.ServiceFactors[12, 2] != 0 ? "+" + (combDlg.ServiceFactors[12, 2] == 1 ? "Lr" : combDlg.ServiceFactors[12, 2].ToString("0.0##") + "Lr") : "") +
                          (combDlg.ServiceFactors[12, 3] != 0 ? "+" + (combDlg.ServiceFactors[12, 3] == 1 ? "S" : combDlg.ServiceFactors[12, 3].ToString("0.0##") + "S") : "") +
                          (combDlg.ServiceFactors[12, 4] != 0 ? "+" + (combDlg.ServiceFactors[12, 4] == 1 ? "W" : combDlg.ServiceFactors[12, 4].ToString("0.0##") + "W") : "") +
                          (combDlg.ServiceFactors[12, 5] != 0 ? "+" + (combDlg.ServiceFactors[12, 5] == 1 ? "E" : combDlg.ServiceFactors[12, 5].ToString("0.0##") + "E") : "");

                //to make CD+CL for llrd
                combo[14] = (combDlg.ServiceFactors[1, 0] != 0 ? combDlg.ServiceFactors[1, 0] == 1 ? "CD" : combDlg.ServiceFactors[1, 0].ToString("0.0##") + "CD" : "") +
                         (combDlg.ServiceFactors[1, 1] != 0 ? "+" + (combDlg.ServiceFactors[1, 1] == 1 ? "CL" : combDlg.ServiceFactors[1, 1].ToString("0.0##") + "CL") : "");
            }

            // Both counts are computed on every call, whichever table was turned into strings
            // above. Row 0 is counted without a check. Each later row adds one only when its
            // column 0, the D factor, is nonzero, so a row with D = 0 is left out even if its
            // other factors are set.
            numberOfServiceCombs = 1;
            // The checks are independent, so counted rows need not be contiguous. With D nonzero
            // in rows 0, 1 and 3 only, the count is 3, even though the last filled string sits in
            // combo[4].
            if (combDlg.ServiceFactors[1, 0] != 0)
            {
                numberOfServiceCombs += 1;
            }
            if (combDlg.ServiceFactors[2, 0] != 0)
            {
                numberOfServiceCombs += 1;
            }
            if (combDlg.ServiceFactors[3, 0] != 0)
            {
                numberOfServiceCombs += 1;
            }
            if (combDlg.ServiceFactors[4, 0] != 0)
            {
                numberOfServiceCombs += 1;
            }
            if (combDlg.ServiceFactors[5, 0] != 0)
            {
                numberOfServiceCombs += 1;
            }
            if (combDlg.ServiceFactors[6, 0] != 0)
            {
                numberOfServiceCombs += 1;
            }
            if (combDlg.ServiceFactors[7, 0] != 0)
            {
                numberOfServiceCombs += 1;
            }
            if (combDlg.ServiceFactors[8, 0] != 0)
            {
                numberOfServiceCombs += 1;
            }
            if (combDlg.ServiceFactors[9, 0] != 0)
            {
                numberOfServiceCombs += 1;
            }
            if (combDlg.ServiceFactors[10, 0] != 0)
            {
                numberOfServiceCombs += 1;
            }
            if (combDlg.ServiceFactors[11, 0] != 0)
            {
                numberOfServiceCombs += 1;
            }
            // Row 12 is the last service row checked, so numberOfServiceCombs ranges from 1 to 13.
            // This matches the strings written to combo[1] through combo[13] in the service
            // branch.
            if (combDlg.ServiceFactors[12, 0] != 0)
            {
                numberOfServiceCombs += 1;
            }

            // The factored count follows the same rule over rows 1 to 11, so numberOfFactoredCombs
            // ranges from 1 to 12, matching combo[1] through combo[12].
            numberOfFactoredCombs = 1;
            // Worked example: with D factors {1.4, 1.2, 1.2, 0, 0.9, 0} in rows 0 to 5 and zeros
            // after that, rows 1, 2 and 4 each add one, giving 4.
            if (combDlg.FactoredFactors[1, 0] != 0)
            {
                numberOfFactoredCombs += 1;
            }
            if (combDlg.FactoredFactors[2, 0] != 0)
            {
                numberOfFactoredCombs += 1;
            }
            if (combDlg.FactoredFactors[3, 0] != 0)
            {
                numberOfFactoredCombs += 1;
            }
            if (combDlg.FactoredFactors[4, 0] != 0)
            {
                numberOfFactoredCombs += 1;
            }
            if (combDlg.FactoredFactors[5, 0] != 0)
            {
                numberOfFactoredCombs += 1;
            }
            if (combDlg.FactoredFactors[6, 0] != 0)
            {
                numberOfFactoredCombs += 1;
            }
            if (combDlg.FactoredFactors[7, 0] != 0)
            {
                numberOfFactoredCombs += 1;
            }
            if (combDlg.FactoredFactors[8, 0] != 0)
            {
                numberOfFactoredCombs += 1;
            }
            if (combDlg.FactoredFactors[9, 0] != 0)
            {
                numberOfFactoredCombs += 1;
            }
            if (combDlg.FactoredFactors[10, 0] != 0)
            {
                numberOfFactoredCombs += 1;
            }
            // Row 11 is the last factored row checked, matching the last factored string in
            // combo[12].
            if (combDlg.FactoredFactors[11, 0] != 0)
            {
                numberOfFactoredCombs += 1;
            }

            // A preCombined value of exactly "y" overrides both counts after they have been
            // computed, setting each to 1 whatever the tables hold. The combo strings built above
            // are left unchanged.
            if (preCombined == "y")
            {
                numberOfFactoredCombs = 1;
                numberOfServiceCombs = 1;
            }

            // Only an asd value of exactly "y" selects the service count. Every other value takes
            // the factored count.
            if (asd == "y")
            {
                // This copies the count after any preCombined override, so it is 1 whenever
                // preCombined is "y".
                numberOfCombs = numberOfServiceCombs;
            }
            else
            {
                // The factored count ranges from 1 to 12, or is 1 when preCombined is "y".
                numberOfCombs = numberOfFactoredCombs;
            }
        }



        #endregion

    }
}

/*
 * xUnit tests that drive a live Form1 the way a user would and check its labels, list and private
 * drawing fields. Each test builds and shows a fresh form, feeds it input through helpers that
 * fill a box and raise the control's protected On* handlers by reflection, and reads back private
 * Point[] fields by name. Most cases use the scores 70, 85, 90, 65 and 100, whose mean is 82 and
 * whose sample standard deviation is sqrt(830 / 4) = 14.405. Parallel runs are turned off because
 * the tests share Application.OpenForms and the UI thread.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Line_function_Test.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance per test, so every test starts with an empty form.
        /// </summary>
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // Showing the form creates its window before any event is raised or any graphics are
            // drawn.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested containers too; throws IndexOutOfRangeException if no control has
            // the name.
            return (T)form.Controls.Find(name, true)[0];
        }

        string Label(string name)
        {
            return Find<Label>(name).Text;
        }

        T Field<T>(string name)
        {
            // Reads a private instance field of Form1; a misspelled name makes GetField return
            // null and the call throw.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        ToolStripMenuItem Menu(string menu, string item)
        {
            // Looks up the top menu and its drop-down item by their Name values.
            return (ToolStripMenuItem)((ToolStripMenuItem)form.MainMenuStrip.Items[menu]).DropDownItems[item];
        }

        //Raise a control's event the way Windows Forms does, through its protected On* method
        static void Raise(Control control, string method, EventArgs e)
        {
            // Matches the overload by the exact runtime type of e, so KeyPressEventArgs selects
            // OnKeyPress(KeyPressEventArgs).
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        static bool Rejected(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(box, "OnKeyPress", e);
            // Handled set by the form's handler means the key is blocked from the box.
            return e.Handled;
        }

        void Type(string box, string text)
        {
            Find<TextBox>(box).Text = text;
            // Setting the text and then raising KeyDown with Enter stands in for typing and
            // pressing Enter.
            Raise(Find<TextBox>(box), "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        void AddScores(params double[] scores)
        {
            foreach (double score in scores)
                Type("txtBoxObservations", score.ToString());
        }

        double[] Listed()
        {
            // Cast<double> also checks that the list holds numbers and not strings; other item
            // types throw InvalidCastException.
            return Find<ListBox>("listBoxObservations").Items.Cast<double>().ToArray();
        }

        void DoubleClickScore(int index)
        {
            Find<ListBox>("listBoxObservations").SelectedIndex = index;
            Raise(Find<ListBox>("listBoxObservations"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
        }

        //The curve spans mean +/- 4 standard deviations over 600 points: 75 points a deviation
        void AssertLineAt(string name, double x)
        {
            // Index 0 is the line's foot and index 1 its top at Y = 0; the X may differ by up to 5
            // pixels from the exact position.
            Point[] line = Field<Point[]>(name);
            Assert.InRange(line[0].X, x - 5, x + 5);
            Assert.Equal(new Point(line[0].X, 0), line[1]);
        }

        [Fact]
        public void Start_OpensProCurveWindow()
        {
            Assert.Equal("ProCurve", form.Text);
            // The client size and the 16 by 16 icon are checked along with the title.
            Assert.Equal(new Size(599, 377), form.ClientSize);
            Assert.Equal(new Size(16, 16), form.Icon.Size);
        }

        [Fact]
        public void AddScores_ListsThemAndUpdatesStatistics()
        {
            AddScores(70, 85, 90, 65, 100);

            Assert.Equal(new[] { 70.0, 85, 90, 65, 100 }, Listed());
            Assert.Equal("Total Observations: 5", Label("labelNumberOfObservations"));
            Assert.Equal("Mean: 82", Label("labelMean"));
            Assert.Equal("Standard Deviation: 14.405", Label("labelStdDev"));
            // Accepting a score empties the box for the next entry.
            Assert.Equal("", Find<TextBox>("txtBoxObservations").Text);
        }

        [Fact]
        public void EmptyOrUnparsableFields_AreIgnored()
        {
            AddScores(70, 85, 90);
            Type("txtBoxObservations", "");
            // "-" alone does not parse as a number, so it is dropped like an empty entry.
            Type("txtBoxObservations", "-");
            Find<TextBox>("txtBoxZScore").Text = "";
            Find<Button>("btnZScore").PerformClick();
            Find<TextBox>("txtBoxZScore").Text = "-";
            Find<Button>("btnZScore").PerformClick();

            Assert.Equal("Total Observations: 3", Label("labelNumberOfObservations"));
            Assert.Equal("", Label("labelZScore"));
        }

        [Fact]
        public void Summary_DrawsCurveWithDeviationAndQuartileLines()
        {
            AddScores(70, 85, 90, 65, 100);

            // Point 300 is the middle of the 600 and lies at the mean, where the peak height must
            // fall.
            Assert.InRange(Field<Point[]>("probabilityCurve")[300].Y, 250, 330);
            AssertLineAt("negativeFirstSD", 225);
            AssertLineAt("negativeSecondSD", 150);
            AssertLineAt("negativeThirdSD", 75);
            AssertLineAt("positiveFirstSD", 375);
            AssertLineAt("positiveSecondSD", 450);
            AssertLineAt("positiveThirdSD", 525);
            // Q1 of sorted 65, 70, 85, 90, 100 is the median of 65 and 70, 67.5, which is (67.5 -
            // 82) / 14.405 = -1.01 deviations, about X = 224.5.
            AssertLineAt("quartile1Line", 300 + (67.5 - 82) / 14.405 * 75);
            AssertLineAt("medianLine", 300 + (85 - 82) / 14.405 * 75);
            AssertLineAt("quartile3Line", 300 + (95 - 82) / 14.405 * 75);
            Assert.Equal("Q1: 67.5", Label("lblFirstQuartile"));
            Assert.Equal("Median: 85", Label("lblMedian"));
            Assert.Equal("Q3: 95", Label("lblThirdQuartile"));
            // Raising a paint with the current fields must not throw.
            using (Graphics g = form.CreateGraphics())
                Raise(form, "OnPaint", new PaintEventArgs(g, form.ClientRectangle));

            //A small spread, where one scale step of 25 jumps the peak over the 250-325 window
            Menu("lineToolStripMenuItem", "clearObservationsToolStripMenuItem").PerformClick();
            AddScores(1.0, 1.05, 1.1);
            Assert.InRange(Field<Point[]>("probabilityCurve")[300].Y, 250, 330);
        }

        [Fact]
        public void QuartileLine_FoundWhenCurveStepsOverItsHeight()
        {
            AddScores(70, 85, 90, 65, 100, 72, 81);

            // Sorted 65, 70, 72, 81, 85, 90, 100: the lower half 65, 70, 72 gives Q1 = 70, with a
            // mean of 563 / 7 = 80.43.
            double mean = 563.0 / 7, stddev = 12.339;
            AssertLineAt("quartile1Line", 300 + (70 - mean) / stddev * 75);
            // The quartile label sits 10 pixels left of its line.
            Assert.Equal(Field<Point[]>("quartile1Line")[1].X - 10, Find<Label>("lblFirstQuartile").Left);
        }

        [Fact]
        public void InputFilter_AcceptsDigitsOnePointAndOneMinus()
        {
            foreach (string box in new[] { "txtBoxObservations", "txtBoxZScore" })
            {
                TextBox txt = Find<TextBox>(box);
                txt.Text = "1";
                Assert.True(Rejected(txt, 'a'));
                Assert.False(Rejected(txt, '7'));
                // Backspace passes so that entered text can still be edited.
                Assert.False(Rejected(txt, '\b'));
                Assert.False(Rejected(txt, '.'));
                Assert.False(Rejected(txt, '-'));
                txt.Text = "-1.5";
                // "-1.5" already holds a point and a minus, so a second one of either is refused.
                Assert.True(Rejected(txt, '.'));
                Assert.True(Rejected(txt, '-'));
            }
        }

        [Fact]
        public void DoubleClickScore_RemovesItAndRecomputes()
        {
            AddScores(70, 85, 90, 65, 100);
            DoubleClickScore(1);

            // Index 1 held 85; the remaining mean is 325 / 4 = 81.25.
            Assert.Equal(new[] { 70.0, 90, 65, 100 }, Listed());
            Assert.Equal("Total Observations: 4", Label("labelNumberOfObservations"));
            Assert.Equal("Mean: 81.25", Label("labelMean"));

            //The last score, which leaves the list's position past its end
            DoubleClickScore(3);
            Assert.Equal(new[] { 70.0, 90, 65 }, Listed());
            Assert.Equal("Total Observations: 3", Label("labelNumberOfObservations"));
        }

        [Fact]
        public void ClearObservations_EmptiesListAndLabels()
        {
            AddScores(70, 85, 90);
            Menu("lineToolStripMenuItem", "clearObservationsToolStripMenuItem").PerformClick();

            Assert.Empty(Listed());
            Assert.Equal("Total Observations: ", Label("labelNumberOfObservations"));
            Assert.Equal("Mean: ", Label("labelMean"));
            Assert.Equal("Standard Deviation: ", Label("labelStdDev"));
            Assert.Equal("", Label("lblMedian"));
        }

        [Fact]
        public void AddAfterClearingASelectedList_ShowsNewScore()
        {
            AddScores(70, 85, 90, 65, 100);
            // A selection left in the list before clearing must not keep a later score from being
            // listed.
            Find<ListBox>("listBoxObservations").SelectedIndex = 2;
            Menu("lineToolStripMenuItem", "clearObservationsToolStripMenuItem").PerformClick();
            AddScores(5);

            Assert.Equal(new[] { 5.0 }, Listed());
            Assert.Equal("Total Observations: 1", Label("labelNumberOfObservations"));
        }

        [Fact]
        public void Calculate_ShowsZScoreAndMarksItOnTheCurve()
        {
            AddScores(70, 85, 90, 65, 100);
            Find<TextBox>("txtBoxZScore").Text = "90";
            Find<Button>("btnZScore").PerformClick();

            // Z = (90 - 82) / 14.405 = 0.555, shown as 0.56; the expected text keeps the label's
            // own spelling and line breaks.
            Assert.Equal("With a Score of: 90\nIt has a Z score of: 0.56.\nIt has a probablity of\nbeing higher than: 71% \nof all scores",
                Label("labelZScore"));
            // 0.555 deviations at 75 points each puts the red line near X = 341.6.
            AssertLineAt("ZscoreLine", 300 + 8 / 14.405 * 75);

            //Four standard deviations above the mean
            Type("txtBoxZScore", "140");
            // (140 - 82) / 14.405 = 4.03 deviations, which rounds to 100%.
            Assert.Contains("higher than: 100%", Label("labelZScore"));
        }

        [Fact]
        public void ZScoreEnter_NeedsMoreThanTwoScores()
        {
            AddScores(70, 85);
            Type("txtBoxZScore", "80");
            // With only two scores, Enter in the Z-score box leaves the result blank.
            Assert.Equal("", Label("labelZScore"));

            AddScores(90);
            Type("txtBoxZScore", "80");
            // For 70, 85 and 90 the mean is 81.667 and the deviation 10.408, so 80 gives -0.16.
            Assert.StartsWith("With a Score of: 80\nIt has a Z score of: -0.16.", Label("labelZScore"));
        }

        [Fact]
        public void ZScoreLine_FoundWhenCurveStepsOverItsHeight()
        {
            AddScores(59, 37, 17, 58);
            Type("txtBoxZScore", "59");

            // Scores 59, 37, 17, 58 have mean 42.75 and deviation 19.939, putting 59 at 0.815
            // deviations, about X = 361.
            AssertLineAt("ZscoreLine", 300 + (59 - 42.75) / 19.939 * 75);
        }

        [Fact]
        public void ZScore_WithZeroDeviationIsZero()
        {
            AddScores(5, 5, 5);
            // Equal scores have a deviation of 0, and the Z score is still expected to show 0.00
            // and 50%.
            Type("txtBoxZScore", "5");

            Assert.Contains("Z score of: 0.00.", Label("labelZScore"));
            Assert.Contains("higher than: 50%", Label("labelZScore"));
        }

        [Fact]
        public void MouseMove_ShowsDensityUnderThePointer()
        {
            AddScores(70, 85, 90, 65, 100);
            // Pointer at X = 300, the mean's column, and Y = 200.
            Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 300, 200, 0));

            Point[] curve = Field<Point[]>("probabilityCurve");
            // The density line runs from the curve's point in the pointer's column up to the top
            // edge.
            Assert.Equal(new[] { new Point(300, curve[300].Y), new Point(300, 0) }, Field<Point[]>("probabilityLine"));
            //Normal density at the mean: 1 / (sqrt(2 pi) * 14.405) = 0.0277
            Assert.InRange(double.Parse(Label("lblSummary").Substring(2)), 0.0270, 0.0277);
            Assert.StartsWith("P:0.0", Label("lblSummary"));
            // The readout is placed 30 pixels left of and 20 below the pointer at (300, 200).
            Assert.Equal(new Point(270, 220), Find<Label>("lblSummary").Location);
        }

        [Fact]
        public void ViewHelp_OpensHelpWindowWithInstructions()
        {
            Menu("helpToolStripMenuItem", "viewHelpToolStripMenuItem").PerformClick();

            // Single fails if the menu opened no Help window or more than one.
            Help help = Application.OpenForms.OfType<Help>().Single();
            try
            {
                Assert.Equal("Help", help.Text);
                Assert.Contains("press Enter", help.Controls["labelInstructions"].Text);
            }
            finally
            {
                // Closing in finally keeps the window from staying in OpenForms for later tests.
                help.Close();
            }
        }

        [Fact]
        public void ClickingBox_ClearsIt()
        {
            foreach (string box in new[] { "txtBoxObservations", "txtBoxZScore" })
            {
                // Clicking each box empties it, ready for a new entry.
                Raise(Find<TextBox>(box), "OnClick", EventArgs.Empty);
                Assert.Equal("", Find<TextBox>(box).Text);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MathNet.Numerics.Distributions;
using MathNet.Numerics.Statistics;

namespace Line_function_Test
{
    public partial class Form1 : Form
    {
        List<double> observations = new List<double>();
        List<double> upperList;
        List<double> lowerList;
        double mean;
        double stddev;
        double median;
        double quartile1;
        double quartile3;
        double minimumValue;
        double maximumValue;
        double segment;

        /// <summary>
        /// The axis runs from x 0 to 600 at y 0, which becomes client y 350 after the translate in
        /// Paint.
        /// </summary>
        Point positiveXAxis = new Point(600, 0);
        Point negativeXAxis = new Point(0, 0);
        //Z-score Line
        Point[] ZscoreLine = new Point[2];
        //First Quartile Line
        Point[] quartile1Line = new Point[2];
        //Third Quartile Line
        Point[] quartile3Line = new Point[2];
        //Median Line
        Point[] medianLine = new Point[2];

        //Positive First Standard Deviation Line
        Point[] positiveFirstSD = new Point[2];

        //Positive Second Standard Deviation Line
        Point[] positiveSecondSD = new Point[2];

        //Positive Third Standard Deviation Line
        Point[] positiveThirdSD = new Point[2];

        //Negative First Standard Deviation Line
        Point[] negativeFirstSD = new Point[2];

        //Negative Second Standard Deviation Line
        Point[] negativeSecondSD = new Point[2];

        //Negative Third Standard Deviation Line
        Point[] negativeThirdSD = new Point[2];

        //Normal Distribution Curve
        Point[] probabilityCurve = new Point[600];

        //Vertical Line to show probability
        Point[] probabilityLine = new Point[2];

        /// <summary>
        /// Integer pixel heights of the curve, kept so that a height can be turned back into an X
        /// index.
        /// </summary>
        double[] probablityList = new double[600];
        /// <summary>
        /// Pixels per unit of density. DoCalculations resets it and tunes it so the peak fits the
        /// drawing area.
        /// </summary>
        double scale = 100000;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            //Set up draw area
            Graphics g = this.CreateGraphics();
            // Moves the origin down to y = 350 so the x axis becomes the baseline. Quartile labels
            // placed at y 363 sit just below it.
            g.TranslateTransform(0, 350);
            Pen blackPen = new Pen(Color.Black, 1);
            Pen redPen = new Pen(Color.Red, 1);
            Pen greenPen = new Pen(Color.Green, 1);
            Pen bluePen = new Pen(Color.Blue, 1);
            Pen deepPurplePen = new Pen(Color.BlueViolet, 1);
            //Draw the negative and positive x axis for scalling purposes
            g.DrawLine(blackPen, negativeXAxis, positiveXAxis);

            // A curve is drawn only with three or more observations. Below that, values left from
            // earlier calculations stay off screen.
            if (observations.Count() > 2)
            {
                //Set up correct reverse axis for y-axis
                g.ScaleTransform(1, -1);
                //Draw the normal distribution curve
                g.DrawLines(blackPen, probabilityCurve);

                //Draw the negative first, second, and third standard deviation
                g.DrawLines(deepPurplePen, negativeFirstSD);
                g.DrawLines(deepPurplePen, negativeSecondSD);
                g.DrawLines(deepPurplePen, negativeThirdSD);

                //Draw the positive first, second, and third standard deviation
                g.DrawLines(deepPurplePen, positiveFirstSD);
                g.DrawLines(deepPurplePen, positiveSecondSD);
                g.DrawLines(deepPurplePen, positiveThirdSD);

                //Draw the first, third quartiles and median
                g.DrawLines(greenPen, quartile1Line);
                g.DrawLines(greenPen, quartile3Line);
                g.DrawLines(greenPen, medianLine);

                //Show probablity hint at mouseover
                g.DrawLines(bluePen, probabilityLine);

                g.DrawLines(redPen, ZscoreLine);
            }
        }

        //Remove Observations from data
        private void listBoxObservations_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (listBoxObservations.SelectedItem != null)
            {
                // The ListBox is bound to observations, so SelectedIndex is also the position in
                // the list. List<double> raises no change events, so the binding is refreshed and
                // then reset to make the ListBox re-read it.
                listBoxObservations.DataSource = observations;
                observations.RemoveAt(listBoxObservations.SelectedIndex);
                ((CurrencyManager)BindingContext[observations]).Refresh();
                listBoxObservations.DataSource = null;
                listBoxObservations.DataSource = observations;
                // Clearing sets both points to (0,0), so the red line shrinks to the origin until
                // the next calculation.
                Array.Clear(ZscoreLine, 0, ZscoreLine.Count());
                labelZScore.Text = "";
                DoCalculations();
            }
        }

        //Add observations of score to data
        private void txtBoxObservations_KeyDown(object sender, KeyEventArgs e)
        {
            double value;
            // If parsing fails, nothing is added and the typed text stays for editing.
            if (e.KeyCode == Keys.Enter && txtBoxObservations.Text != "" && Double.TryParse(txtBoxObservations.Text, out value))
            {
                // Keeps Enter from reaching the text box as a typed character.
                e.SuppressKeyPress = true;
                // Unbound before the list changes. DoCalculations binds it again.
                listBoxObservations.DataSource = null;
                //Convert Input into a double for easy calculation
                observations.Add(value);
                txtBoxObservations.Text = "";
                //Remove Zscore line if new observations are added
                Array.Clear(ZscoreLine, 0, ZscoreLine.Count());
                labelZScore.Text = "";
                DoCalculations();
            }
        }

        //Only Accept Valid input for observations
        private void txtBoxObservations_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control keys stay allowed so that Backspace works. Only how many '.' and '-' there
            // are is checked, not where they are, so TryParse at Enter rejects a misplaced minus.
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && (e.KeyChar != '.') && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.')
                && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }

            //only allow on negative which should be at the begining of the value
            if ((e.KeyChar == '-')
                && ((sender as TextBox).Text.IndexOf('-') > -1))
            {
                e.Handled = true;
            }
        }

        //If they click calculate with valid input, run CalculateZScore()
        private void btnZScore_Click(object sender, EventArgs e)
        {
            CalculateZScore();
        }

        //Clear Observations textbox field on click
        private void txtBoxObservations_Click(object sender, EventArgs e)
        {
            txtBoxObservations.Text = "";
        }

        //If person presses enter on textboxzscore, automatically calculate z-score
        private void txtBoxZScore_KeyDown(object sender, KeyEventArgs e)
        {
            // The button path has no count check. CalculateZScore then uses the mean and stddev
            // left by the last DoCalculations.
            if (observations.Count() > 2 && e.KeyCode == Keys.Enter && txtBoxZScore.Text != "")
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                CalculateZScore();
            }
        }

        //Clear Z-score textbox field on click
        private void txtBoxZScore_Click(object sender, EventArgs e)
        {
            txtBoxZScore.Text = "";
        }

        //Opens up new form window with help instructions
        private void viewHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help help = new Help();
            help.Show();
        }

        //Only Accept Valid input for observations
        private void txtBoxZScore_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && (e.KeyChar != '.') && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.')
                && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }

            //only allow on negative which should be at the begining of the value
            if ((e.KeyChar == '-')
                && ((sender as TextBox).Text.IndexOf('-') > -1))
            {
                e.Handled = true;
            }

        }

        //Clear observations on form, clear datasource, and re-draw screen
        private void clearObservationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The list is cleared but the statistics fields are not reset. The repaint shows only
            // the axis because the count is 0.
            observations.Clear();
            ((CurrencyManager)BindingContext[observations]).Refresh();
            listBoxObservations.DataSource = null;
            lblFirstQuartile.Text = "";
            lblMedian.Text = "";
            lblThirdQuartile.Text = "";
            lblSummary.Text = "";
            labelMean.Text = "Mean: ";
            labelNumberOfObservations.Text = "Total Observations: ";
            labelStdDev.Text = "Standard Deviation: ";
            labelZScore.Text = "";
            Invalidate();
        }

        //When Mouse moves within the form, run code
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            //Check if normal distribution exists (more than 2 observations)
            if (observations.Count() > 2)
            {
                //Make a vertical line at the mouse movement
                probabilityLine[0] = new Point(e.X, probabilityCurve.ElementAt(e.X).Y);
                // The mouse X pixel is used directly as the curve index, one point per pixel
                // across the 600-point curve.
                probabilityLine[1] = new Point(e.X, 0);
                //Calculate the density at X, with 4 decimal places
                double probability = probabilityCurve.ElementAt(e.X).Y / scale;
                string text = probability.ToString("F4");
                lblSummary.Text = "P:" + text;
                //Move new text label (summary statistics) next to the mouse movement
                lblSummary.Location = new Point(e.X - 30, e.Y + 20);
                Invalidate();
            }
        }

        private void DoCalculations()
        {

            //Reset the scale to draw graph from scratch
            scale = 100000;

            //Check if anything exists, update/draw graph
            if (observations.Count() >= 1)
            {
                //Calculate mean, standard deviation, median
                mean = observations.Average();
                // MathNet's StandardDeviation is the sample (n-1) form.
                stddev = Statistics.StandardDeviation(observations);
                median = observations.Median();

                //Calculate data range for the normal distribution (mean +/- 4 stddev),
                //then split that range into 600 (X) segments
                lowerList = new List<double>(observations.Where(x => x < median));
                upperList = new List<double>(observations.Where(x => x > median));
                quartile1 = lowerList.Median();
                quartile3 = upperList.Median();
                minimumValue = observations.Mean() - 4 * stddev;
                maximumValue = observations.Mean() + 4 * stddev;
                // The plot spans mean ± 4 stddev in 600 steps. For example, mean 50 and stddev 10
                // give 10..90, a segment of 80/600 ≈ 0.133, and point 300 lands on 50.
                segment = (maximumValue - minimumValue) / probabilityCurve.Count();
            }

            //Loop for normal distribution curve
            for (int i = 0; i < probabilityCurve.Count(); i++)
            {
                //value of X at this segment
                double range = minimumValue + (segment * i);
                //normal distribution equation
                double factorX = Normal.PDF(mean, stddev, range);
                //set Y position to resulting scaled factor of normal distribution
                probabilityCurve[i].Y = (int)(factorX * scale);
                //adding the distributions y-axis value for calculation from other parts of the code
                probablityList[i] = probabilityCurve[i].Y;
                //Add the X-axis value for centeralizing the graph, plotting correctly
                probabilityCurve[i].X = i;

                //Adjust scale at the peak to fit better if necessary
                if ((factorX * scale) > 325 && i == 299)
                {
                    // Peak control: i == 299 is the point just left of the mean, because point 300
                    // falls exactly on the mean. If the peak is taller than 325 px, scale drops by
                    // at most 25 per pass and never below 300/factorX, the scale that makes the
                    // peak 300 px. Setting i = -1 restarts the loop at 0 with the new scale, so
                    // every point uses the same scale.
                    scale -= Math.Min(25, scale - 300 / factorX);
                    i = -1;
                }
                if ((factorX * scale) < 250 && i == 299)
                {
                    // If the peak is under 250 px, scale rises by 25 and the curve is rebuilt from
                    // point 0. Together with the branch above, passes repeat until the peak height
                    // is between 250 and 325 px.
                    scale += 25;
                    i = -1;
                }

            }
            //Run function to handle displaying summary statistics
            handleStatisticalSummaries();

            //Update the observations list
            listBoxObservations.DataSource = observations;

            //Update form GUI
            Invalidate();
            labelStdDev.Text = "Standard Deviation: " + stddev.ToString("F3");
            labelMean.Text = "Mean: " + mean;
            labelNumberOfObservations.Text = "Total Observations: " + observations.Count().ToString();


        }

        private void CalculateZScore()
        {
            if (txtBoxZScore.Text != "")
            {
                //Get the observation and convert it to a double
                double score;
                if (!Double.TryParse(txtBoxZScore.Text, out score))
                    return;
                //Clear the text box
                txtBoxZScore.Text = "";
                //Calculate the Z score
                double zscore = Z(score, mean, stddev);
                //Calculate the scaled height of the curve at the score
                double factorX = Normal.PDF(mean, stddev, score);
                // This is truncated the same way as the curve heights so that the lookups below
                // can match them exactly.
                int scaledFactorX = (int)(factorX * scale);
                // The percentage of a normal distribution lying below the score.
                double probability = ProbabilityLessThanX(zscore) * 100;
                //Convert to String
                string text = zscore.ToString("F2");
                labelZScore.Text = "With a Score of: " + score + "\nIt has a Z score of: " + text +
                        ".\nIt has a probablity of\nbeing higher than: " + probability.ToString("F0") + "% \nof all scores";

                //Find location of Y in the probablity list
                if (score <= mean)
                {

                    // Curve heights are truncated to whole pixels, so on steep parts a given
                    // height can be skipped between neighbouring points. That is why heights one
                    // above and one below are tried. Scores at or below the mean are searched from
                    // the left, on the rising side. If nothing matches, the index stays -1 and the
                    // line is placed at x = -1.
                    int arrayLocation = Array.IndexOf(probablityList, scaledFactorX);
                    if (arrayLocation == -1)
                        arrayLocation = Array.IndexOf(probablityList, scaledFactorX + 1);
                    if (arrayLocation == -1)
                        arrayLocation = Array.IndexOf(probablityList, scaledFactorX - 1);
                    ZscoreLine[0] = new Point(arrayLocation, scaledFactorX);
                    ZscoreLine[1] = new Point(arrayLocation, 0);
                }
                else
                {

                    // Scores above the mean are searched from the right, so the match falls on the
                    // falling side of the curve.
                    int arrayLocation = Array.LastIndexOf(probablityList, scaledFactorX);
                    if (arrayLocation == -1)
                        arrayLocation = Array.LastIndexOf(probablityList, scaledFactorX - 1);
                    if (arrayLocation == -1)
                        arrayLocation = Array.LastIndexOf(probablityList, scaledFactorX + 1);
                    ZscoreLine[0] = new Point(arrayLocation, scaledFactorX);
                    ZscoreLine[1] = new Point(arrayLocation, 0);
                }

                Invalidate();
            }
        }

        //Methods for summary statistics
        private void handleStatisticalSummaries()
        {
            // Needs three or more observations, the same threshold used for painting.
            if (observations.Count() > 2)
            {
            //--------Draw Q1------------
            //Find Q1 Value
            int factorX = (int)(Normal.PDF(mean, stddev, quartile1) * scale);

            //Find the value being equal to Y
            int arrayLocation = Array.IndexOf(probablityList, factorX);
            if (arrayLocation == -1)
                arrayLocation = Array.IndexOf(probablityList, factorX - 1);
            if (arrayLocation == -1)
                arrayLocation = Array.IndexOf(probablityList, factorX + 1);

            quartile1Line[0] = new Point(arrayLocation, factorX);
            quartile1Line[1] = new Point(arrayLocation, 0);
            lblFirstQuartile.Text = "Q1: " + quartile1;
            //Move the label next to the plotted point
            lblFirstQuartile.Location = new Point(quartile1Line[1].X - 10, 363);
            //--------Draw Q1------------

            //--------Draw Q3------------
            //Find Q3 Value
            factorX = (int)(Normal.PDF(mean, stddev, quartile3) * scale);

            //Find the value being equal to Y
            arrayLocation = Array.LastIndexOf(probablityList, factorX);
            if (arrayLocation == -1)
                arrayLocation = Array.LastIndexOf(probablityList, factorX - 1);
            if (arrayLocation == -1)
                arrayLocation = Array.LastIndexOf(probablityList, factorX + 1);

            quartile3Line[0] = new Point(arrayLocation, factorX);
            quartile3Line[1] = new Point(arrayLocation, 0);
            lblThirdQuartile.Text = "Q3: " + quartile3;
            //Move the label next to the plotted point
            lblThirdQuartile.Location = new Point(quartile3Line[1].X - 10, 363);
            //--------Draw Q3------------

            //--------Draw Median------------
            // find Median equalivent of X 

            factorX = (int)(Normal.PDF(mean, stddev, median) * scale);

            //Find the value being equal to Y
            arrayLocation = Array.LastIndexOf(probablityList, factorX, 300);
            if (median > mean)
                arrayLocation = Array.IndexOf(probablityList, factorX, 300);
            if (arrayLocation == -1)
                arrayLocation = Array.LastIndexOf(probablityList, factorX - 1);

            medianLine[0] = new Point(arrayLocation, factorX);
            medianLine[1] = new Point(arrayLocation, 0);
            lblMedian.Text = "Median: " + median;
            //Move the label next to the plotted point, since it's somewhat large, decrease location
            lblMedian.Location = new Point(medianLine[1].X - 40, 351);
                //--------Draw Median------------


                //--------Draw Negative First Standard Deviation------------
                //Find Standard Deviation Value
                //--------Mean-1Std------------
                factorX = (int)(Normal.PDF(mean, stddev, mean - stddev) * scale);
            
            //Find the value being equal to Y
            arrayLocation = Array.IndexOf(probablityList, factorX);

            // There is no ±1 fallback here. The index must match a stored height exactly.
            negativeFirstSD[0] = new Point(arrayLocation, probabilityCurve.ElementAt(arrayLocation).Y);
            negativeFirstSD[1] = new Point(arrayLocation, 0);

                //--------Mean-1Std------------



                //--------Mean-2Std------------

                //Find Standard Deviation Value
                factorX = (int)(Normal.PDF(mean, stddev, (mean - (2 * stddev))) * scale);

            //Find the value being equal to Y
            arrayLocation = Array.IndexOf(probablityList, factorX);

            negativeSecondSD[0] = new Point(arrayLocation, probabilityCurve.ElementAt(arrayLocation).Y);
            negativeSecondSD[1] = new Point(arrayLocation, 0);

                //--------Mean-2Std------------


                //--------Mean-3Std------------
                //Find Standard Deviation Value
                factorX = (int)(Normal.PDF(mean, stddev, (mean - (3 * stddev))) * scale);

                //Find the value being equal to Y
                arrayLocation = Array.IndexOf(probablityList, factorX);

            negativeThirdSD[0] = new Point(arrayLocation, probabilityCurve.ElementAt(arrayLocation).Y);
            negativeThirdSD[1] = new Point(arrayLocation, 0);
                //--------Mean-3Std------------
            //--------Draw Negative First Standard Deviation------------


            //--------Draw Positive First Standard Deviation------------
            //Find Standard Deviation Value
            //--------Mean+1Std------------
            factorX = (int)(Normal.PDF(mean, stddev, (mean + stddev)) * scale);

            //Find the value being equal to Y
            arrayLocation = Array.LastIndexOf(probablityList, factorX);

            positiveFirstSD[0] = new Point(arrayLocation, probabilityCurve.ElementAt(arrayLocation).Y);
            positiveFirstSD[1] = new Point(arrayLocation, 0);

                //--------Mean+1Std------------


                //--------Mean+2Std------------

                //Find Standard Deviation Value
                factorX = (int)(Normal.PDF(mean, stddev, (mean + (2 * stddev))) * scale);

            //Find the value being equal to Y
            arrayLocation = Array.LastIndexOf(probablityList, factorX);

            positiveSecondSD[0] = new Point(arrayLocation, probabilityCurve.ElementAt(arrayLocation).Y);
            positiveSecondSD[1] = new Point(arrayLocation, 0);

                //--------Mean+2Std------------


                //--------Mean+3Std------------
                //Find Standard Deviation Value
                factorX = (int)(Normal.PDF(mean, stddev, (mean + (3 * stddev))) * scale);

                //Find the value being equal to Y
                arrayLocation = Array.LastIndexOf(probablityList, factorX);

            positiveThirdSD[0] = new Point(arrayLocation, probabilityCurve.ElementAt(arrayLocation).Y);
            positiveThirdSD[1] = new Point(arrayLocation, 0);
                //--------Mean+3Std------------

                //--------Draw Positive First Standard Deviation------------
            }
        }

        //Functions to calculate probablity

        //Calculate Z
        public static double Z(double score, double average, double standardDeviation)
        {
            // Returns 0 when all values are equal, so every score then sits at z = 0. Otherwise,
            // score 70 with mean 50 and stddev 10 gives z = 2.
            if (standardDeviation == 0)
                return 0;
            else
                return ((score - average) / standardDeviation);
        }

        public static double StandardNormalPdf(double x)
        {
            // e^(-x²/2) / √(2π). At x = 0 this is about 0.3989.
            double numerator = -1 * (.5 * Math.Pow(x, 2));
            double to_return = Math.Pow(Math.E, numerator);
            double denominator = Math.Sqrt(2 * Math.PI);
            to_return = to_return / denominator;
            return to_return;
        }

        //Function delegate that can be used as an argument to Integral below:
        public delegate double Function(double x);

        // A function that approximates integral of the input function in the range (a,b).
        // a, b: the limits of the integration range.
        public static double Integral(Function f, double a, double b)
        {
            var h = (b - a) / 8;
            // Simpson's 3/8 rule. The step is (b-a)/3, so 3/8 of the step is (b-a)/8. When b < a,
            // h is negative and the area comes back negative.
            var to_return = (h * (f(a) + 3 * f((2 * a + b) / 3) + 3 * f((a + 2 * b) / 3) + f(b)));
            //One panel is only close over a short range: add up the two halves until each is short or zero
            if (Math.Abs(b - a) > 0.5 && to_return != 0)
                to_return = Integral(f, a, (a + b) / 2) + Integral(f, (a + b) / 2, b);
            return to_return;
        }

        //Calculate Probablity of an event occuring where it's lower than the z-score X
        public static double ProbabilityLessThanX(double x)
        {
            var to_return = Integral(StandardNormalPdf, 0, x);
            // The integral from 0 to x plus the half below 0 gives P(Z < x). For example, x = 1
            // gives about 0.3413 + 0.5 = 0.8413, shown as 84%.
            return (to_return + .5);
        }
    }
}

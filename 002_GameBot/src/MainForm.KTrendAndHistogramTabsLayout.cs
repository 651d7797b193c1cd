/*
 * Sets positions, colours and click handlers for trend-tab option labels, the trend area chart and
 * histogram-tab controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        #region ------ 界面 ------

        /// <summary>
        /// The series finds its chart area by the name "caKTrendArea", so the two names must stay
        /// equal.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.StripLine stripLine1 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();

            this.labKTrendPrompt.Size = new System.Drawing.Size(65, 19);
            this.labKTrendPrompt.TabIndex = 0;
            this.labKTrendPrompt.Text = "参数说明";

            // 
            // pnlSpeciesDisplayKTrend
            // 
            this.pnlSpeciesDisplayKTrend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing8);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSixth);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing7);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label60);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendTenth);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendNinth);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendEighth);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSeventh);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing11);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing10);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing9);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendFirstAndLastAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label91);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSmallAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label89);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendBigAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label87);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendPrimeAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label85);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendEvenAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing6);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendOddAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing5);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendAndTheNumber);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendAndValueHeader);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendTwoRoadCount);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label77);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendOneRoadCount);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label75);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendZeroRoadCount);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label73);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendPrimeConut);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label37);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendBigNumberCount);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label32);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendOddCount);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label24);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendDivisionResidueAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label70);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendAndCrossLessValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label68);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendAndCrossAddValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label66);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendAverageValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label64);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendAndValueLast);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label62);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendMinValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendMaxValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label58);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpanValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing4);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing3);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing2);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing1);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendFifth);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendFourth);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendThird);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSecond);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendFirst);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendComplexHeader);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendPointHeader);
            this.pnlSpeciesDisplayKTrend.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pnlSpeciesDisplayKTrend.Location = new System.Drawing.Point(20, 10);
            this.pnlSpeciesDisplayKTrend.Name = "pnlSpeciesDisplayKTrend";
            this.pnlSpeciesDisplayKTrend.Size = new System.Drawing.Size(973, 65);
            this.pnlSpeciesDisplayKTrend.TabIndex = 0;
            // 
            // labKTrendSpacing8
            // 
            this.labKTrendSpacing8.AutoSize = true;
            this.labKTrendSpacing8.Location = new System.Drawing.Point(187, 22);
            this.labKTrendSpacing8.Name = "labKTrendSpacing8";
            this.labKTrendSpacing8.Size = new System.Drawing.Size(13, 20);
            this.labKTrendSpacing8.TabIndex = 55;
            this.labKTrendSpacing8.Text = "|";
            this.labKTrendSpacing8.Visible = false;
            // 
            // labKTrendSixth
            // 
            this.labKTrendSixth.AutoSize = true;
            this.labKTrendSixth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.labKTrendSixth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendSixth.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendSixth.Location = new System.Drawing.Point(160, 20);
            this.labKTrendSixth.Name = "labKTrendSixth";
            this.labKTrendSixth.Size = new System.Drawing.Size(23, 20);
            this.labKTrendSixth.TabIndex = 59;
            this.labKTrendSixth.Text = "六";
            this.labKTrendSixth.Visible = false;
            this.labKTrendSixth.Click += new System.EventHandler(this.labKTrendSixth_Click);
            // 
            // labKTrendSpacing7
            // 
            this.labKTrendSpacing7.AutoSize = true;
            this.labKTrendSpacing7.Location = new System.Drawing.Point(150, 22);
            this.labKTrendSpacing7.Name = "labKTrendSpacing7";
            this.labKTrendSpacing7.Size = new System.Drawing.Size(13, 20);
            this.labKTrendSpacing7.TabIndex = 54;
            this.labKTrendSpacing7.Text = "|";
            this.labKTrendSpacing7.Visible = false;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(170, 30);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(13, 20);
            this.label60.TabIndex = 16;
            this.label60.Text = "|";
            // 
            // labKTrendTenth
            // 
            this.labKTrendTenth.AutoSize = true;
            this.labKTrendTenth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.labKTrendTenth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendTenth.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendTenth.Location = new System.Drawing.Point(374, 21);
            this.labKTrendTenth.Name = "labKTrendTenth";
            this.labKTrendTenth.Size = new System.Drawing.Size(23, 20);
            this.labKTrendTenth.TabIndex = 63;
            this.labKTrendTenth.Text = "十";
            this.labKTrendTenth.Visible = false;
            this.labKTrendTenth.Click += new System.EventHandler(this.labKTrendTenth_Click);
            // 
            // labKTrendNinth
            // 
            this.labKTrendNinth.AutoSize = true;
            this.labKTrendNinth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.labKTrendNinth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendNinth.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendNinth.Location = new System.Drawing.Point(319, 21);
            this.labKTrendNinth.Name = "labKTrendNinth";
            this.labKTrendNinth.Size = new System.Drawing.Size(23, 20);
            this.labKTrendNinth.TabIndex = 62;
            this.labKTrendNinth.Text = "九";
            this.labKTrendNinth.Visible = false;
            this.labKTrendNinth.Click += new System.EventHandler(this.labKTrendNinth_Click);
            // 
            // labKTrendEighth
            // 
            this.labKTrendEighth.AutoSize = true;
            this.labKTrendEighth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.labKTrendEighth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendEighth.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendEighth.Location = new System.Drawing.Point(260, 22);
            this.labKTrendEighth.Name = "labKTrendEighth";
            this.labKTrendEighth.Size = new System.Drawing.Size(23, 20);
            this.labKTrendEighth.TabIndex = 61;
            this.labKTrendEighth.Text = "八";
            this.labKTrendEighth.Visible = false;
            this.labKTrendEighth.Click += new System.EventHandler(this.labKTrendEighth_Click);
            // 
            // labKTrendSeventh
            // 
            this.labKTrendSeventh.AutoSize = true;
            this.labKTrendSeventh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.labKTrendSeventh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendSeventh.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendSeventh.Location = new System.Drawing.Point(207, 21);
            this.labKTrendSeventh.Name = "labKTrendSeventh";
            this.labKTrendSeventh.Size = new System.Drawing.Size(23, 20);
            this.labKTrendSeventh.TabIndex = 60;
            this.labKTrendSeventh.Text = "七";
            this.labKTrendSeventh.Visible = false;
            this.labKTrendSeventh.Click += new System.EventHandler(this.labKTrendSeventh_Click);
            // 
            // labKTrendSpacing11
            // 
            this.labKTrendSpacing11.AutoSize = true;
            this.labKTrendSpacing11.Location = new System.Drawing.Point(293, 21);
            this.labKTrendSpacing11.Name = "labKTrendSpacing11";
            this.labKTrendSpacing11.Size = new System.Drawing.Size(13, 20);
            this.labKTrendSpacing11.TabIndex = 58;
            this.labKTrendSpacing11.Text = "|";
            this.labKTrendSpacing11.Visible = false;
            // 
            // labKTrendSpacing10
            // 
            this.labKTrendSpacing10.AutoSize = true;
            this.labKTrendSpacing10.Location = new System.Drawing.Point(350, 19);
            this.labKTrendSpacing10.Name = "labKTrendSpacing10";
            this.labKTrendSpacing10.Size = new System.Drawing.Size(13, 20);
            this.labKTrendSpacing10.TabIndex = 57;
            this.labKTrendSpacing10.Text = "|";
            this.labKTrendSpacing10.Visible = false;
            // 
            // labKTrendSpacing9
            // 
            this.labKTrendSpacing9.AutoSize = true;
            this.labKTrendSpacing9.Location = new System.Drawing.Point(241, 18);
            this.labKTrendSpacing9.Name = "labKTrendSpacing9";
            this.labKTrendSpacing9.Size = new System.Drawing.Size(13, 20);
            this.labKTrendSpacing9.TabIndex = 56;
            this.labKTrendSpacing9.Text = "|";
            this.labKTrendSpacing9.Visible = false;
            // 
            // labKTrendFirstAndLastAndValue
            // 
            this.labKTrendFirstAndLastAndValue.AutoSize = true;
            this.labKTrendFirstAndLastAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendFirstAndLastAndValue.Location = new System.Drawing.Point(905, 5);
            this.labKTrendFirstAndLastAndValue.Name = "labKTrendFirstAndLastAndValue";
            this.labKTrendFirstAndLastAndValue.Size = new System.Drawing.Size(65, 20);
            this.labKTrendFirstAndLastAndValue.TabIndex = 53;
            this.labKTrendFirstAndLastAndValue.Text = "首尾和值";
            this.labKTrendFirstAndLastAndValue.Click += new System.EventHandler(this.labKTrendFirstAndLastAndValue_Click);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(895, 5);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(13, 20);
            this.label91.TabIndex = 52;
            this.label91.Text = "|";
            // 
            // labKTrendSmallAndValue
            // 
            this.labKTrendSmallAndValue.AutoSize = true;
            this.labKTrendSmallAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendSmallAndValue.Location = new System.Drawing.Point(835, 5);
            this.labKTrendSmallAndValue.Name = "labKTrendSmallAndValue";
            this.labKTrendSmallAndValue.Size = new System.Drawing.Size(65, 20);
            this.labKTrendSmallAndValue.TabIndex = 51;
            this.labKTrendSmallAndValue.Text = "小号和值";
            this.labKTrendSmallAndValue.Click += new System.EventHandler(this.labKTrendSmallAndValue_Click);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(825, 5);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(13, 20);
            this.label89.TabIndex = 50;
            this.label89.Text = "|";
            // 
            // labKTrendBigAndValue
            // 
            this.labKTrendBigAndValue.AutoSize = true;
            this.labKTrendBigAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendBigAndValue.Location = new System.Drawing.Point(765, 5);
            this.labKTrendBigAndValue.Name = "labKTrendBigAndValue";
            this.labKTrendBigAndValue.Size = new System.Drawing.Size(65, 20);
            this.labKTrendBigAndValue.TabIndex = 49;
            this.labKTrendBigAndValue.Text = "大号和值";
            this.labKTrendBigAndValue.Click += new System.EventHandler(this.labKTrendBigAndValue_Click);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(755, 5);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(13, 20);
            this.label87.TabIndex = 48;
            this.label87.Text = "|";
            // 
            // labKTrendPrimeAndValue
            // 
            this.labKTrendPrimeAndValue.AutoSize = true;
            this.labKTrendPrimeAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendPrimeAndValue.Location = new System.Drawing.Point(695, 5);
            this.labKTrendPrimeAndValue.Name = "labKTrendPrimeAndValue";
            this.labKTrendPrimeAndValue.Size = new System.Drawing.Size(65, 20);
            this.labKTrendPrimeAndValue.TabIndex = 47;
            this.labKTrendPrimeAndValue.Text = "质号和值";
            this.labKTrendPrimeAndValue.Click += new System.EventHandler(this.labKTrendPrimeAndValue_Click);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(685, 5);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(13, 20);
            this.label85.TabIndex = 46;
            this.label85.Text = "|";
            // 
            // labKTrendEvenAndValue
            // 
            this.labKTrendEvenAndValue.AutoSize = true;
            this.labKTrendEvenAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendEvenAndValue.Location = new System.Drawing.Point(625, 5);
            this.labKTrendEvenAndValue.Name = "labKTrendEvenAndValue";
            this.labKTrendEvenAndValue.Size = new System.Drawing.Size(65, 20);
            this.labKTrendEvenAndValue.TabIndex = 45;
            this.labKTrendEvenAndValue.Text = "偶号和值";
            this.labKTrendEvenAndValue.Click += new System.EventHandler(this.labKTrendEvenAndValue_Click);
            // 
            // labKTrendSpacing6
            // 
            this.labKTrendSpacing6.AutoSize = true;
            this.labKTrendSpacing6.Location = new System.Drawing.Point(615, 5);
            this.labKTrendSpacing6.Name = "labKTrendSpacing6";
            this.labKTrendSpacing6.Size = new System.Drawing.Size(13, 20);
            this.labKTrendSpacing6.TabIndex = 44;
            this.labKTrendSpacing6.Text = "|";
            // 
            // labKTrendOddAndValue
            // 
            this.labKTrendOddAndValue.AutoSize = true;
            this.labKTrendOddAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendOddAndValue.Location = new System.Drawing.Point(555, 5);
            this.labKTrendOddAndValue.Name = "labKTrendOddAndValue";
            this.labKTrendOddAndValue.Size = new System.Drawing.Size(65, 20);
            this.labKTrendOddAndValue.TabIndex = 43;
            this.labKTrendOddAndValue.Text = "奇号和值";
            this.labKTrendOddAndValue.Click += new System.EventHandler(this.labKTrendOddAndValue_Click);
            // 
            // labKTrendSpacing5
            // 
            this.labKTrendSpacing5.AutoSize = true;
            this.labKTrendSpacing5.Location = new System.Drawing.Point(545, 5);
            this.labKTrendSpacing5.Name = "labKTrendSpacing5";
            this.labKTrendSpacing5.Size = new System.Drawing.Size(13, 20);
            this.labKTrendSpacing5.TabIndex = 42;
            this.labKTrendSpacing5.Text = "|";
            // 
            // labKTrendAndTheNumber
            // 
            this.labKTrendAndTheNumber.AutoSize = true;
            this.labKTrendAndTheNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.labKTrendAndTheNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendAndTheNumber.Location = new System.Drawing.Point(495, 5);
            this.labKTrendAndTheNumber.Name = "labKTrendAndTheNumber";
            this.labKTrendAndTheNumber.Size = new System.Drawing.Size(51, 20);
            this.labKTrendAndTheNumber.TabIndex = 41;
            this.labKTrendAndTheNumber.Text = "和数值";
            this.labKTrendAndTheNumber.Click += new System.EventHandler(this.labKTrendAndTheNumber_Click);
            // 
            // labKTrendAndValueHeader
            // 
            this.labKTrendAndValueHeader.AutoSize = true;
            this.labKTrendAndValueHeader.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendAndValueHeader.Location = new System.Drawing.Point(450, 5);
            this.labKTrendAndValueHeader.Name = "labKTrendAndValueHeader";
            this.labKTrendAndValueHeader.Size = new System.Drawing.Size(45, 19);
            this.labKTrendAndValueHeader.TabIndex = 40;
            this.labKTrendAndValueHeader.Text = "和值 :";
            // 
            // labKTrendTwoRoadCount
            // 
            this.labKTrendTwoRoadCount.AutoSize = true;
            this.labKTrendTwoRoadCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.labKTrendTwoRoadCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendTwoRoadCount.Location = new System.Drawing.Point(910, 30);
            this.labKTrendTwoRoadCount.Name = "labKTrendTwoRoadCount";
            this.labKTrendTwoRoadCount.Size = new System.Drawing.Size(59, 20);
            this.labKTrendTwoRoadCount.TabIndex = 39;
            this.labKTrendTwoRoadCount.Text = "2路个数";
            this.labKTrendTwoRoadCount.Click += new System.EventHandler(this.labKTrendTwoRoadCount_Click);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(900, 30);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(13, 20);
            this.label77.TabIndex = 38;
            this.label77.Text = "|";
            // 
            // labKTrendOneRoadCount
            // 
            this.labKTrendOneRoadCount.AutoSize = true;
            this.labKTrendOneRoadCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendOneRoadCount.Location = new System.Drawing.Point(845, 30);
            this.labKTrendOneRoadCount.Name = "labKTrendOneRoadCount";
            this.labKTrendOneRoadCount.Size = new System.Drawing.Size(59, 20);
            this.labKTrendOneRoadCount.TabIndex = 37;
            this.labKTrendOneRoadCount.Text = "1路个数";
            this.labKTrendOneRoadCount.Click += new System.EventHandler(this.labKTrendOneRoadCount_Click);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(835, 30);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(13, 20);
            this.label75.TabIndex = 36;
            this.label75.Text = "|";
            // 
            // labKTrendZeroRoadCount
            // 
            this.labKTrendZeroRoadCount.AutoSize = true;
            this.labKTrendZeroRoadCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendZeroRoadCount.Location = new System.Drawing.Point(780, 30);
            this.labKTrendZeroRoadCount.Name = "labKTrendZeroRoadCount";
            this.labKTrendZeroRoadCount.Size = new System.Drawing.Size(59, 20);
            this.labKTrendZeroRoadCount.TabIndex = 35;
            this.labKTrendZeroRoadCount.Text = "0路个数";
            this.labKTrendZeroRoadCount.Click += new System.EventHandler(this.labKTrendZeroRoadCount_Click);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(770, 30);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(13, 20);
            this.label73.TabIndex = 34;
            this.label73.Text = "|";
            // 
            // labKTrendPrimeConut
            // 
            this.labKTrendPrimeConut.AutoSize = true;
            this.labKTrendPrimeConut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendPrimeConut.Location = new System.Drawing.Point(710, 30);
            this.labKTrendPrimeConut.Name = "labKTrendPrimeConut";
            this.labKTrendPrimeConut.Size = new System.Drawing.Size(65, 20);
            this.labKTrendPrimeConut.TabIndex = 33;
            this.labKTrendPrimeConut.Text = "质号个数";
            this.labKTrendPrimeConut.Click += new System.EventHandler(this.labKTrendPrimeConut_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(700, 30);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(13, 20);
            this.label37.TabIndex = 32;
            this.label37.Text = "|";
            // 
            // labKTrendBigNumberCount
            // 
            this.labKTrendBigNumberCount.AutoSize = true;
            this.labKTrendBigNumberCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendBigNumberCount.Location = new System.Drawing.Point(640, 30);
            this.labKTrendBigNumberCount.Name = "labKTrendBigNumberCount";
            this.labKTrendBigNumberCount.Size = new System.Drawing.Size(65, 20);
            this.labKTrendBigNumberCount.TabIndex = 31;
            this.labKTrendBigNumberCount.Text = "大号个数";
            this.labKTrendBigNumberCount.Click += new System.EventHandler(this.labKTrendBigNumberCount_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(630, 30);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 20);
            this.label32.TabIndex = 30;
            this.label32.Text = "|";
            // 
            // labKTrendOddCount
            // 
            this.labKTrendOddCount.AutoSize = true;
            this.labKTrendOddCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.labKTrendOddCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendOddCount.Location = new System.Drawing.Point(570, 30);
            this.labKTrendOddCount.Name = "labKTrendOddCount";
            this.labKTrendOddCount.Size = new System.Drawing.Size(65, 20);
            this.labKTrendOddCount.TabIndex = 29;
            this.labKTrendOddCount.Text = "奇号个数";
            this.labKTrendOddCount.Click += new System.EventHandler(this.labKTrendOddCount_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(560, 30);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 20);
            this.label24.TabIndex = 28;
            this.label24.Text = "|";
            // 
            // labKTrendDivisionResidueAndValue
            // 
            this.labKTrendDivisionResidueAndValue.AutoSize = true;
            this.labKTrendDivisionResidueAndValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.labKTrendDivisionResidueAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendDivisionResidueAndValue.Location = new System.Drawing.Point(490, 30);
            this.labKTrendDivisionResidueAndValue.Name = "labKTrendDivisionResidueAndValue";
            this.labKTrendDivisionResidueAndValue.Size = new System.Drawing.Size(73, 20);
            this.labKTrendDivisionResidueAndValue.TabIndex = 27;
            this.labKTrendDivisionResidueAndValue.Text = "除3余数和";
            this.labKTrendDivisionResidueAndValue.Click += new System.EventHandler(this.labKTrendDivisionResidueAndValue_Click);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(480, 30);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(13, 20);
            this.label70.TabIndex = 26;
            this.label70.Text = "|";
            // 
            // labKTrendAndCrossLessValue
            // 
            this.labKTrendAndCrossLessValue.AutoSize = true;
            this.labKTrendAndCrossLessValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendAndCrossLessValue.Location = new System.Drawing.Point(430, 30);
            this.labKTrendAndCrossLessValue.Name = "labKTrendAndCrossLessValue";
            this.labKTrendAndCrossLessValue.Size = new System.Drawing.Size(51, 20);
            this.labKTrendAndCrossLessValue.TabIndex = 25;
            this.labKTrendAndCrossLessValue.Text = "合跨差";
            this.labKTrendAndCrossLessValue.Click += new System.EventHandler(this.labKTrendAndCrossLessValue_Click);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(420, 30);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(13, 20);
            this.label68.TabIndex = 24;
            this.label68.Text = "|";
            // 
            // labKTrendAndCrossAddValue
            // 
            this.labKTrendAndCrossAddValue.AutoSize = true;
            this.labKTrendAndCrossAddValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendAndCrossAddValue.Location = new System.Drawing.Point(370, 30);
            this.labKTrendAndCrossAddValue.Name = "labKTrendAndCrossAddValue";
            this.labKTrendAndCrossAddValue.Size = new System.Drawing.Size(51, 20);
            this.labKTrendAndCrossAddValue.TabIndex = 23;
            this.labKTrendAndCrossAddValue.Text = "合跨和";
            this.labKTrendAndCrossAddValue.Click += new System.EventHandler(this.labKTrendAndCrossAddValue_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(360, 30);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(13, 20);
            this.label66.TabIndex = 22;
            this.label66.Text = "|";
            // 
            // labKTrendAverageValue
            // 
            this.labKTrendAverageValue.AutoSize = true;
            this.labKTrendAverageValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendAverageValue.Location = new System.Drawing.Point(310, 30);
            this.labKTrendAverageValue.Name = "labKTrendAverageValue";
            this.labKTrendAverageValue.Size = new System.Drawing.Size(51, 20);
            this.labKTrendAverageValue.TabIndex = 21;
            this.labKTrendAverageValue.Text = "平均值";
            this.labKTrendAverageValue.Click += new System.EventHandler(this.labKTrendAverageValue_Click);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(300, 30);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(13, 20);
            this.label64.TabIndex = 20;
            this.label64.Text = "|";
            // 
            // labKTrendAndValueLast
            // 
            this.labKTrendAndValueLast.AutoSize = true;
            this.labKTrendAndValueLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendAndValueLast.Location = new System.Drawing.Point(250, 30);
            this.labKTrendAndValueLast.Name = "labKTrendAndValueLast";
            this.labKTrendAndValueLast.Size = new System.Drawing.Size(51, 20);
            this.labKTrendAndValueLast.TabIndex = 19;
            this.labKTrendAndValueLast.Text = "和尾值";
            this.labKTrendAndValueLast.Click += new System.EventHandler(this.labKTrendAndValueLast_Click);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(240, 30);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(13, 20);
            this.label62.TabIndex = 18;
            this.label62.Text = "|";
            // 
            // labKTrendMinValue
            // 
            this.labKTrendMinValue.AutoSize = true;
            this.labKTrendMinValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendMinValue.Location = new System.Drawing.Point(180, 30);
            this.labKTrendMinValue.Name = "labKTrendMinValue";
            this.labKTrendMinValue.Size = new System.Drawing.Size(65, 20);
            this.labKTrendMinValue.TabIndex = 17;
            this.labKTrendMinValue.Text = "最小号码";
            this.labKTrendMinValue.Click += new System.EventHandler(this.labKTrendMinValue_Click);
            // 
            // labKTrendMaxValue
            // 
            this.labKTrendMaxValue.AutoSize = true;
            this.labKTrendMaxValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.labKTrendMaxValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendMaxValue.Location = new System.Drawing.Point(110, 30);
            this.labKTrendMaxValue.Name = "labKTrendMaxValue";
            this.labKTrendMaxValue.Size = new System.Drawing.Size(65, 20);
            this.labKTrendMaxValue.TabIndex = 15;
            this.labKTrendMaxValue.Text = "最大号码";
            this.labKTrendMaxValue.Click += new System.EventHandler(this.labKTrendMaxValue_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(100, 30);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(13, 20);
            this.label58.TabIndex = 14;
            this.label58.Text = "|";
            // 
            // labKTrendSpanValue
            // 
            this.labKTrendSpanValue.AutoSize = true;
            this.labKTrendSpanValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendSpanValue.Location = new System.Drawing.Point(55, 30);
            this.labKTrendSpanValue.Name = "labKTrendSpanValue";
            this.labKTrendSpanValue.Size = new System.Drawing.Size(51, 20);
            this.labKTrendSpanValue.TabIndex = 13;
            this.labKTrendSpanValue.Text = "跨度值";
            this.labKTrendSpanValue.Click += new System.EventHandler(this.labKTrendSpanValue_Click);
            // 
            // labKTrendSpacing4
            // 
            this.labKTrendSpacing4.AutoSize = true;
            this.labKTrendSpacing4.Location = new System.Drawing.Point(320, 5);
            this.labKTrendSpacing4.Name = "labKTrendSpacing4";
            this.labKTrendSpacing4.Size = new System.Drawing.Size(13, 20);
            this.labKTrendSpacing4.TabIndex = 12;
            this.labKTrendSpacing4.Text = "|";
            // 
            // labKTrendSpacing3
            // 
            this.labKTrendSpacing3.AutoSize = true;
            this.labKTrendSpacing3.Location = new System.Drawing.Point(260, 5);
            this.labKTrendSpacing3.Name = "labKTrendSpacing3";
            this.labKTrendSpacing3.Size = new System.Drawing.Size(13, 20);
            this.labKTrendSpacing3.TabIndex = 11;
            this.labKTrendSpacing3.Text = "|";
            // 
            // labKTrendSpacing2
            // 
            this.labKTrendSpacing2.AutoSize = true;
            this.labKTrendSpacing2.Location = new System.Drawing.Point(200, 5);
            this.labKTrendSpacing2.Name = "labKTrendSpacing2";
            this.labKTrendSpacing2.Size = new System.Drawing.Size(13, 20);
            this.labKTrendSpacing2.TabIndex = 10;
            this.labKTrendSpacing2.Text = "|";
            // 
            // labKTrendSpacing1
            // 
            this.labKTrendSpacing1.AutoSize = true;
            this.labKTrendSpacing1.Font = new System.Drawing.Font("微軟正黑體", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendSpacing1.Location = new System.Drawing.Point(140, 5);
            this.labKTrendSpacing1.Name = "labKTrendSpacing1";
            this.labKTrendSpacing1.Size = new System.Drawing.Size(12, 18);
            this.labKTrendSpacing1.TabIndex = 9;
            this.labKTrendSpacing1.Text = "|";
            // 
            // labKTrendFifth
            // 
            this.labKTrendFifth.AutoSize = true;
            this.labKTrendFifth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendFifth.Location = new System.Drawing.Point(330, 5);
            this.labKTrendFifth.Name = "labKTrendFifth";
            this.labKTrendFifth.Size = new System.Drawing.Size(51, 20);
            this.labKTrendFifth.TabIndex = 8;
            this.labKTrendFifth.Text = "第五位";
            this.labKTrendFifth.Click += new System.EventHandler(this.labKTrendFifth_Click);
            // 
            // labKTrendFourth
            // 
            this.labKTrendFourth.AutoSize = true;
            this.labKTrendFourth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendFourth.Location = new System.Drawing.Point(270, 5);
            this.labKTrendFourth.Name = "labKTrendFourth";
            this.labKTrendFourth.Size = new System.Drawing.Size(51, 20);
            this.labKTrendFourth.TabIndex = 7;
            this.labKTrendFourth.Text = "第四位";
            this.labKTrendFourth.Click += new System.EventHandler(this.labKTrendFourth_Click);
            // 
            // labKTrendThird
            // 
            this.labKTrendThird.AutoSize = true;
            this.labKTrendThird.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendThird.Location = new System.Drawing.Point(210, 5);
            this.labKTrendThird.Name = "labKTrendThird";
            this.labKTrendThird.Size = new System.Drawing.Size(51, 20);
            this.labKTrendThird.TabIndex = 6;
            this.labKTrendThird.Text = "第三位";
            this.labKTrendThird.Click += new System.EventHandler(this.labKTrendThird_Click);
            // 
            // labKTrendSecond
            // 
            this.labKTrendSecond.AutoSize = true;
            this.labKTrendSecond.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.labKTrendSecond.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendSecond.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendSecond.Location = new System.Drawing.Point(150, 5);
            this.labKTrendSecond.Name = "labKTrendSecond";
            this.labKTrendSecond.Size = new System.Drawing.Size(51, 20);
            this.labKTrendSecond.TabIndex = 5;
            this.labKTrendSecond.Text = "第二位";
            this.labKTrendSecond.Click += new System.EventHandler(this.labKTrendSecond_Click);
            // 
            // labKTrendFirst
            // 
            this.labKTrendFirst.AutoSize = true;
            this.labKTrendFirst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(128)))), ((int)(((byte)(50)))));
            this.labKTrendFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendFirst.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendFirst.ForeColor = System.Drawing.Color.White;
            this.labKTrendFirst.Location = new System.Drawing.Point(55, 5);
            this.labKTrendFirst.Name = "labKTrendFirst";
            this.labKTrendFirst.Size = new System.Drawing.Size(89, 20);
            this.labKTrendFirst.TabIndex = 4;
            this.labKTrendFirst.Text = "第一位(前一)";
            this.labKTrendFirst.Click += new System.EventHandler(this.labKTrendFirst_Click);
            // 
            // labKTrendComplexHeader
            // 
            this.labKTrendComplexHeader.AutoSize = true;
            this.labKTrendComplexHeader.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendComplexHeader.Location = new System.Drawing.Point(10, 30);
            this.labKTrendComplexHeader.Name = "labKTrendComplexHeader";
            this.labKTrendComplexHeader.Size = new System.Drawing.Size(45, 19);
            this.labKTrendComplexHeader.TabIndex = 3;
            this.labKTrendComplexHeader.Text = "综合 :";
            // 
            // labKTrendPointHeader
            // 
            this.labKTrendPointHeader.AutoSize = true;
            this.labKTrendPointHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendPointHeader.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendPointHeader.Location = new System.Drawing.Point(10, 5);
            this.labKTrendPointHeader.Name = "labKTrendPointHeader";
            this.labKTrendPointHeader.Size = new System.Drawing.Size(45, 19);
            this.labKTrendPointHeader.TabIndex = 2;
            this.labKTrendPointHeader.Text = "定位 :";
            // 
            // chartKtrend
            // 
            this.chartKtrend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartKtrend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(247)))), ((int)(((byte)(244)))));
            this.chartKtrend.BorderlineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.LabelStyle.Angle = 60;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("微软雅黑", 8F);
            chartArea1.AxisX.LabelStyle.Interval = 1D;
            chartArea1.AxisX.LineWidth = 3;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            stripLine1.BackColor = System.Drawing.Color.Black;
            chartArea1.AxisX.StripLines.Add(stripLine1);
            chartArea1.AxisY.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.LightGray;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(247)))), ((int)(((byte)(244)))));
            chartArea1.BorderColor = System.Drawing.Color.LightGray;
            chartArea1.CursorX.Interval = 0.5D;
            chartArea1.IsSameFontSizeForAllAxes = true;
            chartArea1.Name = "caKTrendArea";
            this.chartKtrend.ChartAreas.Add(chartArea1);
            this.chartKtrend.Location = new System.Drawing.Point(4, 75);
            this.chartKtrend.Name = "chartKtrend";
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            series1.BorderWidth = 2;
            series1.ChartArea = "caKTrendArea";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(224)))), ((int)(((byte)(221)))));
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            series1.IsValueShownAsLabel = true;
            series1.LabelForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(48)))));
            series1.Legend = "Legend1";
            series1.MarkerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(170)))), ((int)(((byte)(159)))));
            series1.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(170)))), ((int)(((byte)(159)))));
            series1.MarkerSize = 10;
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "siKTrendSeries";
            series1.SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.Yes;
            series1.SmartLabelStyle.MaxMovingDistance = 1D;
            series1.SmartLabelStyle.MovingDirection = System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopRight;
            this.chartKtrend.Series.Add(series1);
            this.chartKtrend.Size = new System.Drawing.Size(1211, 532);
            this.chartKtrend.TabIndex = 1;
            this.chartKtrend.Text = "chart1";
            this.chartKtrend.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.chartKtrend_GetToolTipText);

            // 
            // tabStraightMap
            // 
            this.tabStraightMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(247)))), ((int)(((byte)(244)))));
            this.tabStraightMap.Controls.Add(this.pnlHistogramDescription);
            this.tabStraightMap.Controls.Add(this.pnlHistogramDisplayItem);
            this.tabStraightMap.Controls.Add(this.chartHistogram);
            this.tabStraightMap.Location = new System.Drawing.Point(4, 39);
            this.tabStraightMap.Name = "tabStraightMap";
            this.tabStraightMap.Padding = new System.Windows.Forms.Padding(3);
            this.tabStraightMap.Size = new System.Drawing.Size(1256, 637);
            this.tabStraightMap.TabIndex = 2;
            this.tabStraightMap.Text = "直方图";
            // 
            // pnlHistogramDescription
            // 
            this.pnlHistogramDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHistogramDescription.Controls.Add(this.labHistogramDescription);
            this.pnlHistogramDescription.Controls.Add(this.labHistogramPrompt);
            this.pnlHistogramDescription.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pnlHistogramDescription.Location = new System.Drawing.Point(826, 10);
            this.pnlHistogramDescription.Name = "pnlHistogramDescription";
            this.pnlHistogramDescription.Size = new System.Drawing.Size(429, 121);
            this.pnlHistogramDescription.TabIndex = 2;
            // 
            // labHistogramDescription
            // 
            this.labHistogramDescription.AutoSize = true;
            this.labHistogramDescription.Location = new System.Drawing.Point(6, 30);
            this.labHistogramDescription.Name = "labHistogramDescription";
            this.labHistogramDescription.Size = new System.Drawing.Size(0, 20);
            this.labHistogramDescription.TabIndex = 1;
            // 
            // labHistogramPrompt
            // 
            this.labHistogramPrompt.AutoSize = true;
            this.labHistogramPrompt.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labHistogramPrompt.Location = new System.Drawing.Point(6, 5);
            this.labHistogramPrompt.Name = "labHistogramPrompt";
            this.labHistogramPrompt.Size = new System.Drawing.Size(65, 19);
            this.labHistogramPrompt.TabIndex = 0;
            this.labHistogramPrompt.Text = "参数说明";
            // 
            // pnlHistogramDisplayItem
            // 
            this.pnlHistogramDisplayItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(217)))), ((int)(((byte)(215)))));
            this.pnlHistogramDisplayItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramPrimeAndCompositeState);
            this.pnlHistogramDisplayItem.Controls.Add(this.label61);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramBigAndSmallState);
            this.pnlHistogramDisplayItem.Controls.Add(this.label53);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramOddAndEvenState);
            this.pnlHistogramDisplayItem.Controls.Add(this.label28);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramPrimeAndCompositeRatio);
            this.pnlHistogramDisplayItem.Controls.Add(this.label88);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramBigAndSmallRatio);
            this.pnlHistogramDisplayItem.Controls.Add(this.label84);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramOddAndEvenRatio);
            this.pnlHistogramDisplayItem.Controls.Add(this.label82);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramCrossLessValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label78);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramCrossAndValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label74);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramAverageValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label71);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramFirstAndLastAndValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label67);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramAndValueLast);
            this.pnlHistogramDisplayItem.Controls.Add(this.label63);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramMinValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label59);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramMaxValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label56);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramSpanValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label41);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramAndValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label36);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramBaseNumber);
            this.pnlHistogramDisplayItem.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pnlHistogramDisplayItem.Location = new System.Drawing.Point(20, 10);
            this.pnlHistogramDisplayItem.Name = "pnlHistogramDisplayItem";
            this.pnlHistogramDisplayItem.Size = new System.Drawing.Size(800, 36);
            this.pnlHistogramDisplayItem.TabIndex = 1;
            // 
            // labHistogramPrimeAndCompositeState
            // 
            this.labHistogramPrimeAndCompositeState.AutoSize = true;
            this.labHistogramPrimeAndCompositeState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramPrimeAndCompositeState.Location = new System.Drawing.Point(940, 5);
            this.labHistogramPrimeAndCompositeState.Name = "labHistogramPrimeAndCompositeState";
            this.labHistogramPrimeAndCompositeState.Size = new System.Drawing.Size(65, 20);
            this.labHistogramPrimeAndCompositeState.TabIndex = 31;
            this.labHistogramPrimeAndCompositeState.Text = "质合形态";
            this.labHistogramPrimeAndCompositeState.Visible = false;
            this.labHistogramPrimeAndCompositeState.Click += new System.EventHandler(this.labHistogramPrimeAndCompositeState_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(930, 5);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(13, 20);
            this.label61.TabIndex = 30;
            this.label61.Text = "|";
            this.label61.Visible = false;
            // 
            // labHistogramBigAndSmallState
            // 
            this.labHistogramBigAndSmallState.AutoSize = true;
            this.labHistogramBigAndSmallState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramBigAndSmallState.Location = new System.Drawing.Point(870, 5);
            this.labHistogramBigAndSmallState.Name = "labHistogramBigAndSmallState";
            this.labHistogramBigAndSmallState.Size = new System.Drawing.Size(65, 20);
            this.labHistogramBigAndSmallState.TabIndex = 29;
            this.labHistogramBigAndSmallState.Text = "大小形态";
            this.labHistogramBigAndSmallState.Visible = false;
            this.labHistogramBigAndSmallState.Click += new System.EventHandler(this.labHistogramBigAndSmallState_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(860, 5);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(13, 20);
            this.label53.TabIndex = 28;
            this.label53.Text = "|";
            this.label53.Visible = false;
            // 
            // labHistogramOddAndEvenState
            // 
            this.labHistogramOddAndEvenState.AutoSize = true;
            this.labHistogramOddAndEvenState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramOddAndEvenState.Location = new System.Drawing.Point(800, 5);
            this.labHistogramOddAndEvenState.Name = "labHistogramOddAndEvenState";
            this.labHistogramOddAndEvenState.Size = new System.Drawing.Size(65, 20);
            this.labHistogramOddAndEvenState.TabIndex = 27;
            this.labHistogramOddAndEvenState.Text = "奇偶形态";
            this.labHistogramOddAndEvenState.Visible = false;
            this.labHistogramOddAndEvenState.Click += new System.EventHandler(this.labHistogramOddAndEvenState_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(790, 5);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(13, 20);
            this.label28.TabIndex = 26;
            this.label28.Text = "|";
            this.label28.Visible = false;
            // 
            // labHistogramPrimeAndCompositeRatio
            // 
            this.labHistogramPrimeAndCompositeRatio.AutoSize = true;
            this.labHistogramPrimeAndCompositeRatio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramPrimeAndCompositeRatio.Location = new System.Drawing.Point(740, 5);
            this.labHistogramPrimeAndCompositeRatio.Name = "labHistogramPrimeAndCompositeRatio";
            this.labHistogramPrimeAndCompositeRatio.Size = new System.Drawing.Size(51, 20);
            this.labHistogramPrimeAndCompositeRatio.TabIndex = 25;
            this.labHistogramPrimeAndCompositeRatio.Text = "质合比";
            this.labHistogramPrimeAndCompositeRatio.Click += new System.EventHandler(this.labHistogramPrimeAndCompositeRatio_Click);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(730, 5);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(13, 20);
            this.label88.TabIndex = 24;
            this.label88.Text = "|";
            // 
            // labHistogramBigAndSmallRatio
            // 
            this.labHistogramBigAndSmallRatio.AutoSize = true;
            this.labHistogramBigAndSmallRatio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramBigAndSmallRatio.Location = new System.Drawing.Point(680, 5);
            this.labHistogramBigAndSmallRatio.Name = "labHistogramBigAndSmallRatio";
            this.labHistogramBigAndSmallRatio.Size = new System.Drawing.Size(51, 20);
            this.labHistogramBigAndSmallRatio.TabIndex = 23;
            this.labHistogramBigAndSmallRatio.Text = "大小比";
            this.labHistogramBigAndSmallRatio.Click += new System.EventHandler(this.labHistogramBigAndSmallRatio_Click);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(670, 5);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(13, 20);
            this.label84.TabIndex = 22;
            this.label84.Text = "|";
            // 
            // labHistogramOddAndEvenRatio
            // 
            this.labHistogramOddAndEvenRatio.AutoSize = true;
            this.labHistogramOddAndEvenRatio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramOddAndEvenRatio.Location = new System.Drawing.Point(620, 5);
            this.labHistogramOddAndEvenRatio.Name = "labHistogramOddAndEvenRatio";
            this.labHistogramOddAndEvenRatio.Size = new System.Drawing.Size(51, 20);
            this.labHistogramOddAndEvenRatio.TabIndex = 21;
            this.labHistogramOddAndEvenRatio.Text = "奇偶比";
            this.labHistogramOddAndEvenRatio.Click += new System.EventHandler(this.labHistogramOddAndEvenRatio_Click);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(610, 5);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(13, 20);
            this.label82.TabIndex = 20;
            this.label82.Text = "|";
            // 
            // labHistogramCrossLessValue
            // 
            this.labHistogramCrossLessValue.AutoSize = true;
            this.labHistogramCrossLessValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramCrossLessValue.Location = new System.Drawing.Point(560, 5);
            this.labHistogramCrossLessValue.Name = "labHistogramCrossLessValue";
            this.labHistogramCrossLessValue.Size = new System.Drawing.Size(51, 20);
            this.labHistogramCrossLessValue.TabIndex = 18;
            this.labHistogramCrossLessValue.Text = "合跨差";
            this.labHistogramCrossLessValue.Click += new System.EventHandler(this.labHistogramCrossLessValue_Click);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(550, 5);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(13, 20);
            this.label78.TabIndex = 17;
            this.label78.Text = "|";
            // 
            // labHistogramCrossAndValue
            // 
            this.labHistogramCrossAndValue.AutoSize = true;
            this.labHistogramCrossAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramCrossAndValue.Location = new System.Drawing.Point(500, 5);
            this.labHistogramCrossAndValue.Name = "labHistogramCrossAndValue";
            this.labHistogramCrossAndValue.Size = new System.Drawing.Size(51, 20);
            this.labHistogramCrossAndValue.TabIndex = 16;
            this.labHistogramCrossAndValue.Text = "合跨和";
            this.labHistogramCrossAndValue.Click += new System.EventHandler(this.labHistogramCrossAndValue_Click);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
        }

        #endregion
    }
}

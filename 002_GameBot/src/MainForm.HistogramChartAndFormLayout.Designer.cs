using System;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainForm
    {

        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            //
            // label74
            //
            this.label74.Location = new System.Drawing.Point(490, 5);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(13, 20);
            this.label74.TabIndex = 15;
            this.label74.Text = "|";
            //
            // labHistogramAverageValue
            //
            this.labHistogramAverageValue.AutoSize = true;
            this.labHistogramAverageValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramAverageValue.Location = new System.Drawing.Point(440, 5);
            this.labHistogramAverageValue.Name = "labHistogramAverageValue";
            this.labHistogramAverageValue.Size = new System.Drawing.Size(51, 20);
            this.labHistogramAverageValue.TabIndex = 14;
            this.labHistogramAverageValue.Text = "平均值";
            this.labHistogramAverageValue.Click += new System.EventHandler(this.labHistogramAverageValue_Click);
            //
            // label71
            //
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(430, 5);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(13, 20);
            this.label71.TabIndex = 13;
            this.label71.Text = "|";
            //
            // labHistogramFirstAndLastAndValue
            //
            this.labHistogramFirstAndLastAndValue.AutoSize = true;
            this.labHistogramFirstAndLastAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramFirstAndLastAndValue.Location = new System.Drawing.Point(370, 5);
            this.labHistogramFirstAndLastAndValue.Name = "labHistogramFirstAndLastAndValue";
            this.labHistogramFirstAndLastAndValue.Size = new System.Drawing.Size(65, 20);
            this.labHistogramFirstAndLastAndValue.TabIndex = 12;
            this.labHistogramFirstAndLastAndValue.Text = "首尾和值";
            this.labHistogramFirstAndLastAndValue.Click += new System.EventHandler(this.labHistogramFirstAndLastAndValue_Click);
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(360, 5);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(13, 20);
            this.label67.TabIndex = 11;
            this.label67.Text = "|";
            //
            // labHistogramAndValueLast
            //
            this.labHistogramAndValueLast.AutoSize = true;
            this.labHistogramAndValueLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramAndValueLast.Location = new System.Drawing.Point(310, 5);
            this.labHistogramAndValueLast.Name = "labHistogramAndValueLast";
            this.labHistogramAndValueLast.Size = new System.Drawing.Size(51, 20);
            this.labHistogramAndValueLast.TabIndex = 10;
            this.labHistogramAndValueLast.Text = "和尾值";
            this.labHistogramAndValueLast.Click += new System.EventHandler(this.labHistogramAndValueLast_Click);
            //
            // label63
            //
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(300, 5);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(13, 20);
            this.label63.TabIndex = 9;
            this.label63.Text = "|";
            //
            // labHistogramMinValue
            //
            this.labHistogramMinValue.AutoSize = true;
            this.labHistogramMinValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramMinValue.Location = new System.Drawing.Point(240, 5);
            this.labHistogramMinValue.Name = "labHistogramMinValue";
            this.labHistogramMinValue.Size = new System.Drawing.Size(65, 20);
            this.labHistogramMinValue.TabIndex = 8;
            this.labHistogramMinValue.Text = "最小号码";
            this.labHistogramMinValue.Click += new System.EventHandler(this.labHistogramMinValue_Click);
            //
            // label59
            //
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(230, 5);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(13, 20);
            this.label59.TabIndex = 7;
            this.label59.Text = "|";
            //
            // labHistogramMaxValue
            //
            this.labHistogramMaxValue.AutoSize = true;
            this.labHistogramMaxValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramMaxValue.Location = new System.Drawing.Point(170, 5);
            this.labHistogramMaxValue.Name = "labHistogramMaxValue";
            this.labHistogramMaxValue.Size = new System.Drawing.Size(65, 20);
            this.labHistogramMaxValue.TabIndex = 6;
            this.labHistogramMaxValue.Text = "最大号码";
            this.labHistogramMaxValue.Click += new System.EventHandler(this.labHistogramMaxValue_Click);
            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(160, 5);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(13, 20);
            this.label56.TabIndex = 5;
            this.label56.Text = "|";
            //
            // labHistogramSpanValue
            //
            this.labHistogramSpanValue.AutoSize = true;
            this.labHistogramSpanValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramSpanValue.Location = new System.Drawing.Point(125, 5);
            this.labHistogramSpanValue.Name = "labHistogramSpanValue";
            this.labHistogramSpanValue.Size = new System.Drawing.Size(37, 20);
            this.labHistogramSpanValue.TabIndex = 4;
            this.labHistogramSpanValue.Text = "跨度";
            this.labHistogramSpanValue.Click += new System.EventHandler(this.labHistogramSpanValue_Click);
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(115, 5);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(13, 20);
            this.label41.TabIndex = 3;
            this.label41.Text = "|";
            //
            // labHistogramAndValue
            //
            this.labHistogramAndValue.AutoSize = true;
            this.labHistogramAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramAndValue.Location = new System.Drawing.Point(80, 5);
            this.labHistogramAndValue.Name = "labHistogramAndValue";
            this.labHistogramAndValue.Size = new System.Drawing.Size(37, 20);
            this.labHistogramAndValue.TabIndex = 2;
            this.labHistogramAndValue.Text = "和值";
            this.labHistogramAndValue.Click += new System.EventHandler(this.labHistogramAndValue_Click);
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(70, 5);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(13, 20);
            this.label36.TabIndex = 1;
            this.label36.Text = "|";
            //
            // labHistogramBaseNumber
            //
            this.labHistogramBaseNumber.AutoSize = true;
            this.labHistogramBaseNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(128)))), ((int)(((byte)(50)))));
            this.labHistogramBaseNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramBaseNumber.ForeColor = System.Drawing.Color.White;
            this.labHistogramBaseNumber.Location = new System.Drawing.Point(10, 5);
            this.labHistogramBaseNumber.Name = "labHistogramBaseNumber";
            this.labHistogramBaseNumber.Size = new System.Drawing.Size(65, 20);
            this.labHistogramBaseNumber.TabIndex = 0;
            this.labHistogramBaseNumber.Text = "基本号码";
            this.labHistogramBaseNumber.Click += new System.EventHandler(this.labHistogramBaseNumber_Click);
            //
            // chartHistogram
            //
            this.chartHistogram.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartHistogram.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(247)))), ((int)(((byte)(244)))));
            chartArea4.AxisX.Interval = 1D;
            chartArea4.AxisX.LineWidth = 3;
            chartArea4.AxisX.MajorGrid.Enabled = false;
            chartArea4.AxisY.LineWidth = 3;
            chartArea4.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(247)))), ((int)(((byte)(244)))));
            chartArea4.Name = "ChartAreaHistogram";
            this.chartHistogram.ChartAreas.Add(chartArea4);
            this.chartHistogram.Location = new System.Drawing.Point(3, 137);
            this.chartHistogram.Name = "chartHistogram";
            series4.ChartArea = "ChartAreaHistogram";
            series4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(224)))), ((int)(((byte)(221)))));
            series4.IsValueShownAsLabel = true;
            series4.LabelForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(170)))), ((int)(((byte)(159)))));
            series4.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(170)))), ((int)(((byte)(159)))));
            series4.Name = "SeriesHistogram";
            this.chartHistogram.Series.Add(series4);
            this.chartHistogram.Size = new System.Drawing.Size(1246, 497);
            this.chartHistogram.TabIndex = 0;
            this.chartHistogram.Text = "chartHistogram";
            //
            // tabBase
            //
            this.tabBase.Controls.Add(this.pnlBasicTrend);
            this.tabBase.Location = new System.Drawing.Point(4, 39);
            this.tabBase.Name = "tabBase";
            this.tabBase.Size = new System.Drawing.Size(1256, 637);
            this.tabBase.TabIndex = 3;
            this.tabBase.Text = "基本走势图";
            this.tabBase.UseVisualStyleBackColor = true;
            //
            // pnlBasicTrend
            //
            this.pnlBasicTrend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasicTrend.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicTrend.Name = "pnlBasicTrend";
            this.pnlBasicTrend.Size = new System.Drawing.Size(1256, 637);
            this.pnlBasicTrend.TabIndex = 0;
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(87)))), ((int)(((byte)(80)))));
            this.ClientSize = new System.Drawing.Size(1264, 729);
            this.Controls.Add(this.pnlBotLeftContent);
            this.Controls.Add(this.panelBotContent);
            this.Controls.Add(this.panelSelect);
            this.Controls.Add(this.pnlTrend);
            this.Controls.Add(this.btnBotHideTopContent);
            this.Controls.Add(this.panelBrowser);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.panelSelect.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlServerState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataUrlDomain)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlSelectTitle.ResumeLayout(false);
            this.pnlSelectTitle.PerformLayout();
            this.pnlWebControl.ResumeLayout(false);
            this.panelLoadingBar.ResumeLayout(false);
            this.panelLoadingBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelBotContent.ResumeLayout(false);
            this.tctlFunctionSelect.ResumeLayout(false);
            this.tpAutomaticBetting.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBetLogCount)).EndInit();
            this.pnlAutomaticBettingContent.ResumeLayout(false);
            this.pnlAutomaticBettingContent.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataPlayBetList)).EndInit();
            this.pnlImotateBetting.ResumeLayout(false);
            this.pnlImotateBetting.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.pnlAutomaticBettingTime.ResumeLayout(false);
            this.pnlAutomaticBettingTime.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericStop_mm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStart_mm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStop_hh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStart_hh)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlOpenAutomaticBetting.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.tpProgramSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgramList)).EndInit();
            this.pnlProgramInfo.ResumeLayout(false);
            this.pnlProgramInfo.PerformLayout();
            this.pnlProgramToolStrip.ResumeLayout(false);
            this.pnlProgramToolStrip.PerformLayout();
            this.tpHistoryStatistics.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBettingList)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatisticsList)).EndInit();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numContainRecrod)).EndInit();
            this.tpHelp.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpPic)).EndInit();
            this.tpReferenceData.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.pnlMarquee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMarqueeImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMarquee)).EndInit();
            this.pnlBotLeftContent.ResumeLayout(false);
            this.pnlBotLeftContent.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.pnlLotteryPeriods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataPreviouslssue)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.pnlLotteryDisplay.ResumeLayout(false);
            this.pnlTrend.ResumeLayout(false);
            this.pnlTrend.PerformLayout();
            this.tctlTrend.ResumeLayout(false);
            this.tabKLineMap.ResumeLayout(false);
            this.pnlKTrendDataPointPrompt.ResumeLayout(false);
            this.pnlKTrendDataPointPrompt.PerformLayout();
            this.pnlKTrendDescription.ResumeLayout(false);
            this.pnlKTrendDescription.PerformLayout();
            this.pnlSpeciesDisplayKTrend.ResumeLayout(false);
            this.pnlSpeciesDisplayKTrend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartKtrend)).EndInit();
            this.tabStraightMap.ResumeLayout(false);
            this.pnlHistogramDescription.ResumeLayout(false);
            this.pnlHistogramDescription.PerformLayout();
            this.pnlHistogramDisplayItem.ResumeLayout(false);
            this.pnlHistogramDisplayItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartHistogram)).EndInit();
            this.tabBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Builds Windows Forms controls at run time from an untyped argument list and attaches each one to
 * a Panel that the caller supplies. Exec casts the command number to eExec_DynamicControl and
 * unpacks p_oVal by fixed position for that control kind. It then hands the values to a private
 * Create method, which sets font, location, name, size and tab index, adds the control to the
 * container's Controls and returns it. Argument order differs between kinds, so callers must match
 * the positions read in Exec exactly. No state is kept between calls.
 */
using System.Windows.Forms;
using System.Drawing;
namespace GameBot
{
	/// <summary>
	/// 动态创建控件实现者
	/// </summary>
	public class DynamicControlExec : BaseExecutor
	{
		#region 方法 - 覆盖父类
		/// <summary>
		/// Nothing to prepare: Exec relies only on its arguments and, for CheckBox, on UserData.
		/// </summary>
		public override void Init()
		{
		}
		
		/// <summary>
		/// Every case reads p_oVal by index with direct casts, so a short array or a wrong type
		/// throws before any control is built. These casts unbox, so the boxed type must match
		/// exactly: passing 12 (an int) where the font size is read fails, because (float) on a
		/// boxed int throws InvalidCastException; callers must pass 12f.
		/// </summary>
		public override dynamic Exec(ushort p_usCmd, params object[] p_oVal)
		{
			// Fallback result: a new Control with no parent, returned as is for the ToolTip
			// command and for any command value that no case matches.
			object l_oResult = new Control();
			// The ushort is cast to the enum without a range check, so an unknown number simply
			// falls through to the fallback above.
			switch ((eExec_DynamicControl)(p_usCmd))
			{
				case eExec_DynamicControl.Label:
					// Label layout: 0 font size (float), 1 Color, 2 X, 3 Y, 4 name, 5 width, 6
					// height, 7 tab index, 8 text, 9 container Panel. A null at index 4 or 8
					// throws NullReferenceException on ToString.
					float l_fFontSize = (float)p_oVal[0];
					Color l_tFontColor = (Color)p_oVal[1];
					int l_iXPoint = (int)p_oVal[2];
					int l_iYPoint = (int)p_oVal[3];
					string l_stName = (p_oVal[4]).ToString();
					int l_iWidth = (int)p_oVal[5];
					int l_iHeight = (int)p_oVal[6];
					int l_iTabIndex = (int)p_oVal[7];
					string l_stText = (p_oVal[8]).ToString();
					Panel l_pnlContainer = (Panel)p_oVal[9];
					
					l_oResult = this.CreateLabel(l_fFontSize,l_tFontColor,l_iXPoint,l_iYPoint,l_stName,l_iWidth,l_iHeight,l_iTabIndex,l_stText,l_pnlContainer);
					break;
				
				case eExec_DynamicControl.ComboBox:
					// ComboBox layout: 0 font size, 1 X, 2 Y, 3 name, 4 width, 5 height, 6 tab
					// index, 7 ComboBoxStyle, 8 selected index, 9 container, optional 10 string[]
					// items. The locals declared in the Label case are reused here because all
					// switch sections share one scope.
					l_fFontSize = (float)p_oVal[0];
					l_iXPoint = (int)p_oVal[1];
					l_iYPoint = (int)p_oVal[2];
					l_stName = (p_oVal[3]).ToString();
					l_iWidth = (int)p_oVal[4];
					l_iHeight = (int)p_oVal[5];
					l_iTabIndex = (int)p_oVal[6];
					ComboBoxStyle l_cboStyle = (ComboBoxStyle)p_oVal[7];
					int l_iSelectIndex = (int)p_oVal[8];
					l_pnlContainer = (Panel)p_oVal[9];
					
					// Items are passed only when an eleventh element exists. The "as" cast turns
					// anything other than a string[] into null, which CreateComboBox treats as no
					// items.
					if (p_oVal.Length > 10)
					{
						string[] l_NasContent = ((p_oVal[10]) as string[]);
						l_oResult = this.CreateComboBox(l_fFontSize,l_iXPoint,l_iYPoint,l_stName,l_iWidth,l_iHeight,l_iTabIndex,l_cboStyle,l_iSelectIndex,l_pnlContainer,l_NasContent);
					}
					else
					{
						l_oResult = this.CreateComboBox(l_fFontSize,l_iXPoint,l_iYPoint,l_stName,l_iWidth,l_iHeight,l_iTabIndex,l_cboStyle,l_iSelectIndex,l_pnlContainer);
					}
					break;
				
				case eExec_DynamicControl.CheckBox:
					// CheckBox layout: 0 font size, 1 X, 2 Y, 3 name, 4 width, 5 height, 6 tab
					// index, 7 text, 8 container; unlike Label it takes no color, since
					// CreateCheckBox picks its own.
					l_fFontSize = (float)p_oVal[0];
					l_iXPoint = (int)p_oVal[1];
					l_iYPoint = (int)p_oVal[2];
					l_stName = (p_oVal[3]).ToString();
					l_iWidth = (int)p_oVal[4];
					l_iHeight = (int)p_oVal[5];
					l_iTabIndex = (int)p_oVal[6];
					l_stText = (p_oVal[7]).ToString();
					l_pnlContainer = (Panel)p_oVal[8];
					
					l_oResult = this.CreateCheckBox(l_fFontSize,l_iXPoint,l_iYPoint,l_stName,l_iWidth,l_iHeight,l_iTabIndex,l_stText,l_pnlContainer);
					break;
				
				case eExec_DynamicControl.TextBox:
					// TextBox layout: 0 font size through 6 tab index as for CheckBox, then 7
					// container; there is no text argument, so the box starts empty.
					l_fFontSize = (float)p_oVal[0];
					l_iXPoint = (int)p_oVal[1];
					l_iYPoint = (int)p_oVal[2];
					l_stName = (p_oVal[3]).ToString();
					l_iWidth = (int)p_oVal[4];
					l_iHeight = (int)p_oVal[5];
					l_iTabIndex = (int)p_oVal[6];
					l_pnlContainer = (Panel)p_oVal[7];
					
					l_oResult = this.CreateTextBox(l_fFontSize,l_iXPoint,l_iYPoint,l_stName,l_iWidth,l_iHeight,l_iTabIndex,l_pnlContainer);
					break;
				
				case eExec_DynamicControl.RichtextBox:
					// RichTextBox layout: 0 font size through 6 tab index, 7 text, 8 read-only
					// flag (must be a boxed bool), 9 container.
					l_fFontSize = (float)p_oVal[0];
					l_iXPoint = (int)p_oVal[1];
					l_iYPoint = (int)p_oVal[2];
					l_stName = (p_oVal[3]).ToString();
					l_iWidth = (int)p_oVal[4];
					l_iHeight = (int)p_oVal[5];
					l_iTabIndex = (int)p_oVal[6];
					l_stText = (p_oVal[7]).ToString();
					
					bool l_isReadOnly = (bool)p_oVal[8];
					
					
					l_pnlContainer = (Panel)p_oVal[9];
					
					l_oResult = this.CreateRichtextBox(l_fFontSize,l_iXPoint,l_iYPoint,l_stName,l_iWidth,l_iHeight,l_iTabIndex,l_stText,l_isReadOnly,l_pnlContainer);
					break;
				
				case eExec_DynamicControl.NumericUpDown:
					// NumericUpDown layout has no font and starts with position: 0 X, 1 Y, 2
					// maximum, 3 minimum, 4 name, 5 width, 6 height, 7 tab index, 8 container.
					// Limits must be boxed decimals, e.g. 100m; a plain 100 throws when unboxed.
					l_iXPoint = (int)p_oVal[0];
					l_iYPoint = (int)p_oVal[1];
					decimal l_iMaxValue = (decimal)p_oVal[2];
					decimal l_iMinValue = (decimal)p_oVal[3];
					l_stName = (p_oVal[4]).ToString();
					l_iWidth = (int)p_oVal[5];
					l_iHeight = (int)p_oVal[6];
					l_iTabIndex = (int)p_oVal[7];
					l_pnlContainer = (Panel)p_oVal[8];
					
					l_oResult = this.CreateNumericUpDown(l_iXPoint,l_iYPoint,l_iMaxValue,l_iMinValue,l_stName,l_iWidth,l_iHeight,l_iTabIndex,l_pnlContainer);
					break;
				
				case eExec_DynamicControl.Button:
					// Button layout matches CheckBox: 0 font size, 1 X, 2 Y, 3 name, 4 width, 5
					// height, 6 tab index, 7 text, 8 container.
					l_fFontSize = (float)p_oVal[0];
					l_iXPoint = (int)p_oVal[1];
					l_iYPoint = (int)p_oVal[2];
					l_stName = (p_oVal[3]).ToString();
					l_iWidth = (int)p_oVal[4];
					l_iHeight = (int)p_oVal[5];
					l_iTabIndex = (int)p_oVal[6];
					l_stText = (p_oVal[7]).ToString();
					l_pnlContainer = (Panel)p_oVal[8];
					
					l_oResult = this.CreateButton(l_fFontSize,l_iXPoint,l_iYPoint,l_stName,l_iWidth,l_iHeight,l_iTabIndex,l_stText,l_pnlContainer);
					break;
				
				case eExec_DynamicControl.RadioButton:
					// RadioButton layout is the same as Button's.
					l_fFontSize = (float)p_oVal[0];
					l_iXPoint = (int)p_oVal[1];
					l_iYPoint = (int)p_oVal[2];
					l_stName = (p_oVal[3]).ToString();
					l_iWidth = (int)p_oVal[4];
					l_iHeight = (int)p_oVal[5];
					l_iTabIndex = (int)p_oVal[6];
					l_stText = (p_oVal[7]).ToString();
					l_pnlContainer = (Panel)p_oVal[8];
					
					l_oResult = this.CreateRadioButton(l_fFontSize,l_iXPoint,l_iYPoint,l_stName,l_iWidth,l_iHeight,l_iTabIndex,l_stText,l_pnlContainer);
					break;
				
				case eExec_DynamicControl.PictureBox:
					// PictureBox layout puts the image file path first, then 1 X, 2 Y, 3 name, 4
					// width, 5 height, 6 tab index, 7 container.
					string l_stImagePath = (p_oVal[0]).ToString();
					l_iXPoint = (int)p_oVal[1];
					l_iYPoint = (int)p_oVal[2];
					l_stName = (p_oVal[3]).ToString();
					l_iWidth = (int)p_oVal[4];
					l_iHeight = (int)p_oVal[5];
					l_iTabIndex = (int)p_oVal[6];
					l_pnlContainer = (Panel)p_oVal[7];
					
					l_oResult = this.CreatePictureBox(l_stImagePath,l_iXPoint,l_iYPoint,l_stName,l_iWidth,l_iHeight,l_iTabIndex,l_pnlContainer);
					break;
				
				// No arguments are read and no method is called, so this command returns the
				// unattached fallback Control.
				case eExec_DynamicControl.ToolTip:
					break;
				
				case eExec_DynamicControl.Panel:
					// Panel layout: 0 X, 1 Y, 2 name, 3 width, 4 height, 5 tab index, 6
					// BorderStyle, 7 container. The returned Panel can be passed as the container
					// of later Exec calls to nest controls.
					l_iXPoint = (int)p_oVal[0];
					l_iYPoint = (int)p_oVal[1];
					l_stName = (p_oVal[2]).ToString();
					l_iWidth = (int)p_oVal[3];
					l_iHeight = (int)p_oVal[4];
					l_iTabIndex = (int)p_oVal[5];
					BorderStyle l_bsBorderStyle = (BorderStyle)p_oVal[6];
					l_pnlContainer = (Panel)p_oVal[7];

					l_oResult = this.CreatePanel(l_iXPoint,l_iYPoint,l_stName,l_iWidth,l_iHeight,l_iTabIndex,l_bsBorderStyle,l_pnlContainer);
					break;
			}
			// The method's return type is dynamic, so callers can use members of the concrete
			// control without a cast; those members are bound at run time.
			return l_oResult;
		}
		
		#endregion
		
		#region 方法
		/// <summary>
		/// 创建Label控件
		/// </summary>
		/// <param name="p_fFontSize">字体大小</param>
		/// <param name="p_tFontColor">字体颜色</param>
		/// <param name="p_iXPoint">坐标X</param>
		/// <param name="p_iYPoint">坐标Y</param>
		/// <param name="p_stName">控件名称</param>
		/// <param name="p_iWidth">控件宽度</param>
		/// <param name="p_iHeight">控件高度</param>
		/// <param name="p_iTabIndex">控件优先索引</param>
		/// <param name="p_stText">控件文本显示</param>
		/// <param name="p_pnlContainer">控件容器</param>
		private Label CreateLabel(float p_fFontSize,Color p_tFontColor,int p_iXPoint,int p_iYPoint,string p_stName,int p_iWidth,int p_iHeight,int p_iTabIndex,string p_stText,Panel p_pnlContainer)
		{
			var l_lblResult = new Label();
			// With AutoSize on, the label sizes itself to its text, so the Size set below does not
			// hold once Text is assigned.
			l_lblResult.AutoSize = true;
			// The same Font construction, with a fixed family name and GdiCharSet byte 136, is
			// repeated in every text control here; changing the family means editing each copy.
			// Each call creates a new Font object.
			l_lblResult.Font = new Font("微软雅黑",p_fFontSize,FontStyle.Regular,GraphicsUnit.Point,((byte)(136)));
			l_lblResult.ForeColor = p_tFontColor;
			l_lblResult.Location = new Point(p_iXPoint,p_iYPoint);
			l_lblResult.Name = p_stName;
			l_lblResult.Size = new Size(p_iWidth,p_iHeight);
			l_lblResult.TabIndex = p_iTabIndex;
			l_lblResult.Text = p_stText;
			// Adding to the container's Controls makes the Panel the parent and shows the label; a
			// null container throws here, after the label is already built.
			p_pnlContainer.Controls.Add((Control)l_lblResult);
			return l_lblResult;
		}
		
		/// <summary>
		/// 创建ComboBox控件
		/// </summary>
		/// <param name="p_fFontSize">字体大小</param>
		/// <param name="p_iXPoint">坐标X</param>
		/// <param name="p_iYPoint">坐标Y</param>
		/// <param name="p_stName">控件名称</param>
		/// <param name="p_iWidth">控件宽度</param>
		/// <param name="p_iHeight">控件高度</param>
		/// <param name="p_iTabIndex">控件优先索引</param>
		/// <param name="p_cboStyle">控件下拉框样式</param>
		/// <param name="p_iSelectIndex">控件SelectedIndex</param>
		/// <param name="p_pnlContainer">控件容器</param>
		/// <param name="p_nAoContent">ComboBox的Content</param>
		private ComboBox CreateComboBox(float p_fFontSize,int p_iXPoint ,int p_iYPoint ,string p_stName,int p_iWidth ,int p_iHeight ,int p_iTabIndex,ComboBoxStyle p_cboStyle,int p_iSelectIndex ,Panel p_pnlContainer,object[] p_nAoContent = null)
		{
			var l_cboResult = new ComboBox();
			l_cboResult.Font = new Font("微软雅黑",p_fFontSize,FontStyle.Regular,GraphicsUnit.Point,((byte)(136)));
			l_cboResult.FormattingEnabled = true;
			l_cboResult.Location = new Point(p_iXPoint,p_iYPoint);
			l_cboResult.Name = p_stName;
			l_cboResult.Size = new Size(p_iWidth,p_iHeight);
			l_cboResult.TabIndex = p_iTabIndex;
			l_cboResult.DropDownStyle = p_cboStyle;
			// A null list means no items were given, so selection is forced to none instead of
			// using the caller's index.
			if (p_nAoContent != null)
			{
				// Exec passes a string[], which is accepted as object[] through array covariance.
				l_cboResult.Items.AddRange(p_nAoContent);
				// Items must be added first, because the index must be -1 or within the item
				// count; with three items, only -1 to 2 is valid and 3 throws
				// ArgumentOutOfRangeException.
				l_cboResult.SelectedIndex = p_iSelectIndex;
			}
			else
			{
				l_cboResult.SelectedIndex = -1;
			}
			
			p_pnlContainer.Controls.Add((Control)l_cboResult);
			return l_cboResult;
		}
		
		/// <summary>
		/// 创建CheckBox控件
		/// </summary>
		/// <param name="p_fFontSize">字体大小</param>
		/// <param name="p_iXPoint">坐标X</param>
		/// <param name="p_iYPoint">坐标Y</param>
		/// <param name="p_stName">控件名称</param>
		/// <param name="p_iWidth">控件宽度</param>
		/// <param name="p_iHeight">控件高度</param>
		/// <param name="p_iTabIndex">控件优先索引</param>
		/// <param name="p_stText">控件文本显示</param>
		/// <param name="p_pnlContainer">控件容器</param>
		private CheckBox CreateCheckBox(float p_fFontSize,int p_iXPoint ,int p_iYPoint ,string p_stName ,int p_iWidth ,int p_iHeight ,int p_iTabIndex,string p_stText,Panel p_pnlContainer)
		{
			var l_cboResult = new CheckBox();
			l_cboResult.AutoSize = true;
			l_cboResult.Font = new Font("微软雅黑",p_fFontSize,FontStyle.Regular,GraphicsUnit.Point,((byte)(136)));
			l_cboResult.Location = new Point(p_iXPoint,p_iYPoint);
			l_cboResult.Name = p_stName;
			l_cboResult.Size = new Size(p_iWidth,p_iHeight);
			l_cboResult.TabIndex = p_iTabIndex;
			l_cboResult.Text = p_stText;
			l_cboResult.UseVisualStyleBackColor = true;
			// Text color comes from the shared UserData instance under the key "contextlab", not
			// from the arguments, so that entry must exist before any CheckBox is created.
			l_cboResult.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
			l_cboResult.FlatStyle = FlatStyle.Standard;
			
			
			p_pnlContainer.Controls.Add((Control)l_cboResult);
			return l_cboResult;
		}
		
		/// <summary>
		/// 创建TextBox控件
		/// </summary>
		/// <param name="p_fFontSize">字体大小</param>
		/// <param name="p_iXPoint">坐标X</param>
		/// <param name="p_iYPoint">坐标Y</param>
		/// <param name="p_stName">控件名称</param>
		/// <param name="p_iWidth">控件宽度</param>
		/// <param name="p_iHeight">控件高度</param>
		/// <param name="p_iTabIndex">控件优先索引</param>
		/// <param name="p_pnlContainer">控件容器</param>
		private TextBox CreateTextBox(float p_fFontSize,int p_iXPoint ,int p_iYPoint ,string p_stName ,int p_iWidth ,int p_iHeight ,int p_iTabIndex ,Panel p_pnlContainer)
		{
			var l_cboResult = new TextBox();
			// Only font, place, name, size and tab index are set; Text is left at its default.
			l_cboResult.Font = new Font("微软雅黑",p_fFontSize,FontStyle.Regular,GraphicsUnit.Point,((byte)(136)));
			l_cboResult.Location = new Point(p_iXPoint,p_iYPoint);
			l_cboResult.Name = p_stName;
			l_cboResult.Size = new Size(p_iWidth,p_iHeight);
			l_cboResult.TabIndex = p_iTabIndex;
			
			
			p_pnlContainer.Controls.Add((Control)l_cboResult);
			return l_cboResult;
		}
		
		/// <summary>
		/// 创建RichtextBox控件
		/// </summary>
		/// <param name="p_fFontSize">字体大小</param>
		/// <param name="p_iXPoint">坐标X</param>
		/// <param name="p_iYPoint">坐标Y</param>
		/// <param name="p_stName">控件名称</param>
		/// <param name="p_iWidth">控件宽度</param>
		/// <param name="p_iHeight">控件高度</param>
		/// <param name="p_iTabIndex">控件优先索引</param>
		/// <param name="p_stText">控件文本显示</param>
		/// <param name="p_isReadOnly">控件是否ReadOnly</param>
		/// <param name="p_pnlContainer">控件容器</param>
		private RichTextBox CreateRichtextBox(float p_fFontSize,int p_iXPoint ,int p_iYPoint ,string p_stName ,int p_iWidth ,int p_iHeight ,int p_iTabIndex ,string p_stText,bool p_isReadOnly,Panel p_pnlContainer)
		{
			var l_rtbResult = new RichTextBox();
			l_rtbResult.Font = new Font("微软雅黑",p_fFontSize,FontStyle.Regular,GraphicsUnit.Point,((byte)(136)));
			l_rtbResult.Location = new Point(p_iXPoint,p_iYPoint);
			// The background is set to white explicitly rather than left to the control's default.
			l_rtbResult.BackColor = Color.White;
			l_rtbResult.Name = p_stName;
			l_rtbResult.Size = new Size(p_iWidth,p_iHeight);
			l_rtbResult.TabIndex = p_iTabIndex;
			l_rtbResult.Text = p_stText;
			// Applied after Text, so the initial text is loaded even when the box is read-only.
			l_rtbResult.ReadOnly = p_isReadOnly;
			l_rtbResult.LanguageOption = RichTextBoxLanguageOptions.DualFont;
			p_pnlContainer.Controls.Add((Control)l_rtbResult);
			return l_rtbResult;
		}
		
		/// <summary>
		/// 创建NumericUpDown控件
		/// </summary>
		/// <param name="p_iXPoint">坐标X</param>
		/// <param name="p_iYPoint">坐标Y</param>
		/// <param name="p_dmMaxValue">NumericUpDown最大值</param>
		/// <param name="p_dmMinValue">NumericUpDown最小值</param>
		/// <param name="p_stName">控件名称</param>
		/// <param name="p_iWidth">控件宽度</param>
		/// <param name="p_iHeight">控件高度</param>
		/// <param name="p_iTabIndex">控件优先索引</param>
		/// <param name="p_pnlContainer">控件容器</param>
		private NumericUpDown CreateNumericUpDown(int p_iXPoint ,int p_iYPoint ,decimal p_dmMaxValue,decimal p_dmMinValue,string p_stName,int p_iWidth ,int p_iHeight ,int p_iTabIndex,Panel p_pnlContainer)
		{
			var l_nudResult = new NumericUpDown();
			l_nudResult.Location = new Point(p_iXPoint,p_iYPoint);
			// Maximum is assigned before Minimum. NumericUpDown keeps Minimum no greater than
			// Maximum by moving the other limit, so with max 10 and min 20 both end up 20. With
			// max -5 and min -10, the first step drags Minimum down to -5, and the second sets it
			// to -10 as asked.
			l_nudResult.Maximum = p_dmMaxValue;
			l_nudResult.Minimum = p_dmMinValue;
			l_nudResult.Name = p_stName;
			l_nudResult.Size = new Size(p_iWidth,p_iHeight);
			// No font is set, so this control uses the font it inherits from its container.
			l_nudResult.TabIndex = p_iTabIndex;
			
			
			p_pnlContainer.Controls.Add((Control)l_nudResult);
			return l_nudResult;
		}
		
		/// <summary>
		/// 创建Button控件
		/// </summary>
		/// <param name="p_fFontSize">字体大小</param>
		/// <param name="p_iXPoint">坐标X</param>
		/// <param name="p_iYPoint">坐标Y</param>
		/// <param name="p_stName">控件名称</param>
		/// <param name="p_iWidth">控件宽度</param>
		/// <param name="p_iHeight">控件高度</param>
		/// <param name="p_iTabIndex">控件优先索引</param>
		/// <param name="p_stText">控件文本显示</param>
		/// <param name="p_pnlContainer">控件容器</param>
		private Button CreateButton(float p_fFontSize,int p_iXPoint ,int p_iYPoint ,string p_stName ,int p_iWidth ,int p_iHeight ,int p_iTabIndex ,string p_stText,Panel p_pnlContainer)
		{
			var l_btnResult = new Button();
			l_btnResult.Font = new Font("微软雅黑",p_fFontSize,FontStyle.Regular,GraphicsUnit.Point,((byte)(136)));
			l_btnResult.Location = new Point(p_iXPoint,p_iYPoint);
			l_btnResult.Name = p_stName;
			l_btnResult.Size = new Size(p_iWidth,p_iHeight);
			l_btnResult.TabIndex = p_iTabIndex;
			l_btnResult.Text = p_stText;
			// Lets the button draw its background with the visual-style default color.
			l_btnResult.UseVisualStyleBackColor = true;
			p_pnlContainer.Controls.Add((Control)l_btnResult);
			return l_btnResult;
		}
		
		/// <summary>
		/// 创建RadioButton控件
		/// </summary>
		/// <param name="p_fFontSize">字体大小</param>
		/// <param name="p_iXPoint">坐标X</param>
		/// <param name="p_iYPoint">坐标Y</param>
		/// <param name="p_stName">控件名称</param>
		/// <param name="p_iWidth">控件宽度</param>
		/// <param name="p_iHeight">控件高度</param>
		/// <param name="p_iTabIndex">控件优先索引</param>
		/// <param name="p_stText">控件文本显示</param>
		/// <param name="p_pnlContainer">控件容器</param>
		private RadioButton CreateRadioButton(float p_fFontSize,int p_iXPoint ,int p_iYPoint ,string p_stName ,int p_iWidth ,int p_iHeight ,int p_iTabIndex,string p_stText,Panel p_pnlContainer)
		{
			var l_rabResult = new RadioButton();
			l_rabResult.AutoSize = true;
			l_rabResult.Font = new Font("微软雅黑",p_fFontSize,FontStyle.Regular,GraphicsUnit.Point,((byte)(136)));
			l_rabResult.Location = new Point(p_iXPoint,p_iYPoint);
			l_rabResult.Name = p_stName;
			l_rabResult.Size = new Size(p_iWidth,p_iHeight);
			l_rabResult.TabIndex = p_iTabIndex;
			// TabStop is on, so keyboard focus can reach this button through the tab order.
			l_rabResult.TabStop = true;
			l_rabResult.Text = p_stText;
			l_rabResult.UseVisualStyleBackColor = true;
			
			
			p_pnlContainer.Controls.Add((Control)l_rabResult);
			return l_rabResult;
		}
		
		/// <summary>
		/// 创建PictureBox控件
		/// </summary>
		/// <param name="p_stImagePath">图片绝对地址</param>
		/// <param name="p_iXPoint">坐标X</param>
		/// <param name="p_iYPoint">坐标Y</param>
		/// <param name="p_stName">控件名称</param>
		/// <param name="p_iWidth">控件宽度</param>
		/// <param name="p_iHeight">控件高度</param>
		/// <param name="p_iTabIndex">控件优先索引</param>
		/// <param name="p_pnlContainer">控件容器</param>
		private PictureBox CreatePictureBox(string p_stImagePath,int p_iXPoint ,int p_iYPoint ,string p_stName ,int p_iWidth ,int p_iHeight ,int p_iTabIndex ,Panel p_pnlContainer)
		{
			var l_pctResult = new PictureBox();
			// The image is loaded from disk at creation time, and a missing file throws
			// FileNotFoundException. Image.FromFile keeps the file locked for as long as the Image
			// is in use.
			l_pctResult.Image = Image.FromFile(p_stImagePath);
			l_pctResult.Location = new Point(p_iXPoint,p_iYPoint);
			l_pctResult.Name = p_stName;
			l_pctResult.Size = new Size(p_iWidth,p_iHeight);
			l_pctResult.TabIndex = p_iTabIndex;
			// Kept out of the keyboard tab order even though a TabIndex is assigned above.
			l_pctResult.TabStop = false;
			p_pnlContainer.Controls.Add((Control)l_pctResult);
			return l_pctResult;
		}
		
		/// <summary>
		/// 创建ToolTip控件
		/// </summary>
		/// <param name="p_oControl">需要附加说明的控件</param>
		/// <param name="p_stHelpMessage">帮助信息说明</param>
		private void CreareToolTip(object p_oControl,string p_stHelpMessage)
		{
		}

		/// <summary>
		/// 创建Panel控件
		/// </summary>
		/// <param name="p_iXPoint">坐标X</param>
		/// <param name="p_iYPoint">坐标Y</param>
		/// <param name="p_stName">控件名称</param>
		/// <param name="p_iWidth">控件宽度</param>
		/// <param name="p_iHeight">控件高度</param>
		/// <param name="p_iTabIndex">控件优先索引</param>
		/// <param name="p_bsBorderStyle">控件边框类型</param>
		/// <param name="p_pnlContainer">控件容器</param>
		private Panel CreatePanel(int p_iXPoint,int p_iYPoint,string p_stName,int p_iWidth,int p_iHeight,int p_iTabIndex,BorderStyle p_bsBorderStyle,Panel p_pnlContainer)
		{
			var l_pnlResult = new Panel();
			l_pnlResult.Location = new Point(p_iXPoint,p_iYPoint);
			l_pnlResult.Name = p_stName;
			l_pnlResult.Size = new Size(p_iWidth,p_iHeight);
			l_pnlResult.TabIndex = p_iTabIndex;
			l_pnlResult.BorderStyle = p_bsBorderStyle;
			// With AutoSize on, the panel can grow beyond the given size to fit controls added to
			// it later, for example when it is used as the container of further Exec calls.
			l_pnlResult.AutoSize = true;


			p_pnlContainer.Controls.Add((Control)l_pnlResult);
			return l_pnlResult;
		}
		#endregion
	}
}

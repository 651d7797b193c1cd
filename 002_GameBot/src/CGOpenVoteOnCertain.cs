/*
 * Sets up three betting modes for a bet grid and checks what the user types into its bet cells.
 * Each factory builds a mode object. The mode's constructor fills the denomination combo box and
 * wires its selection change to StartLayout. StartLayout detaches the previous cell handler's grid
 * methods, creates a fresh handler, and attaches its CellClick, CellValueChanged, CellEnter and
 * CellLeave methods. The handler in use lives in one static field shared by all three modes. Each
 * handler snapshots a cell's text on entry or click, accepts an edit only if every comma-separated
 * entry is one of its symbols followed by a positive even amount, merges the entries to one total
 * per symbol, and otherwise restores the snapshot and alerts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace GameBot
{
	/// <summary>
	/// Holds the mode factories, the mode objects, the cell handlers and the static field naming
	/// the handler currently bound to the grid.
	/// </summary>
	internal class CGOpenVoteOnCertain
	{
		/// <summary>
		/// Hands the main form to a new CGOpenVoteWanNiu. Building that object already fills the
		/// combo boxes and binds the grid handlers through its selection change.
		/// </summary>
		public class CGOpenVoteWanNiuPlayClass : iProducePlayClass
		{
			public CGOpenVoteWanNiuPlayClass()
			{
			}

			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new CGOpenVoteWanNiu(p_oMainFormobject);
			}
		}

		/// <summary>
		/// Builds a CGOpenVoteLongHuDou for the main form, which sets up its controls and grid
		/// handlers on construction.
		/// </summary>
		public class CGOpenVoteLongHuDouPlayClass : iProducePlayClass
		{
			public CGOpenVoteLongHuDouPlayClass()
			{
			}

			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new CGOpenVoteLongHuDou(p_oMainFormobject);
			}
		}

		/// <summary>
		/// Builds a CGOpenVoteRedBlack for the main form, which sets up its controls and grid
		/// handlers on construction.
		/// </summary>
		public class CGOpenVoteRedBlackPlayClass : iProducePlayClass
		{
			public CGOpenVoteRedBlackPlayClass()
			{
			}

			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new CGOpenVoteRedBlack(p_oMainFormobject);
			}
		}

		/// <summary>
		/// Cell handler for entries starting with 庄 or 闲. One instance is bound to the grid at a
		/// time, and its snapshot field ties CellClick or CellEnter to the revert step in
		/// CellValueChanged.
		/// </summary>
		public class CGOpenVoteWanNiuPlay : iPlayGameStrategy, iOpenVoteCellValueChanged
		{
			private MainForm m_oMainFormObject;

			/// <summary>
			/// Cell text as it was when last entered, clicked or accepted, split on commas. Joining
			/// these pieces with commas gives back that exact text, so an invalid edit can be reverted.
			/// </summary>
			private List<string> m_nLstOldBetNumber = new List<string>();

			public CGOpenVoteWanNiuPlay(MainForm p_oMainFormObject)
			{
				this.m_oMainFormObject = p_oMainFormObject;
			}

			public void Execute(object sender, EventArgs e)
			{
			}

			/// <summary>
			/// Checks the edited cell. If every entry is valid, the entries are merged to one total
			/// per side; otherwise the saved text is restored and a warning shown.
			/// </summary>
			public void dgvOpenVoteBetNumberList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
			{
				DataGridView dataGridView = sender as DataGridView;
				// Skips the header row (index -1) and acts only when the current cell is in column
				// 2 or 3. The column test reads CurrentCell, not e.ColumnIndex.
				if (!e.RowIndex.Equals(-1) && dataGridView.CurrentCell != null && (dataGridView.CurrentCell.ColumnIndex == 2 || dataGridView.CurrentCell.ColumnIndex == 3))
				{
					List<string> list = new List<string>();
					bool flag = true;
					string text = "";
					if (dataGridView.CurrentCell.Value != null)
					{
						string[] array = dataGridView.CurrentCell.Value.ToString().Split(new char[]
						{
							','
						});
						// Each piece is trimmed before the check, so "庄10, 闲4" passes. An empty
						// piece, as from a trailing comma in "庄10,", fails and rejects the whole
						// edit.
						for (int i = 0; i < array.Length; i++)
						{
							array[i] = array[i].Trim();
							if (!this.IsMatchBetNumber(array[i]))
							{
								flag = false;
								break;
							}
							list.Add(array[i]);
						}
					}
					else
					{
						// A null value counts as invalid and takes the restore branch.
						flag = false;
					}
					if (flag)
					{
						int num = 0;
						string sideSymbol = "";
						string amountText = "";
						Dictionary<string, int> dictionary = new Dictionary<string, int>();
						// Sums amounts per symbol, e.g. "庄10,闲4,庄6" gives 庄16 and 闲4. Every piece
						// already passed IsMatchBetNumber, so Substring and Convert.ToInt32 do not
						// throw here.
						for (int j = 0; j < list.Count; j++)
						{
							sideSymbol = list[j].Substring(0, 1);
							amountText = list[j].Substring(1);
							if (dictionary.ContainsKey(sideSymbol))
							{
								// ContainsKey was true, so this only reads the running total into
								// num.
								dictionary.TryGetValue(sideSymbol, out num);
								dictionary[sideSymbol] = Convert.ToInt32(amountText) + num;
							}
							else
							{
								dictionary.Add(sideSymbol, Convert.ToInt32(amountText));
							}
						}
						// Writes each symbol with its total followed by a comma.
						foreach (KeyValuePair<string, int> current in dictionary)
						{
							text = text + current.Key + current.Value.ToString();
							text += ",";
						}
						// On this branch the list holds at least one piece, so a trailing comma is
						// always there to strip.
						if (text.LastIndexOf(',') > -1)
						{
							text = text.Substring(0, text.LastIndexOf(','));
						}
						// The snapshot becomes the merged pieces, so a later invalid edit reverts
						// to the merged text rather than to what was there before the click.
						this.m_nLstOldBetNumber = new List<string>(text.Split(new char[] { ',' }));
						// Writing the cell raises CellValueChanged again. The merged text passes
						// the check and merges to itself, so the second pass leaves the cell
						// unchanged. An equal text is not written again: Mono raises the event even then.
						if (!text.Equals(dataGridView.CurrentCell.Value)) dataGridView.CurrentCell.Value = text;
					}
					else
					{
						// If the cell was empty when entered, the snapshot is empty and the cell
						// is reset to an empty string.
						for (int k = 0; k < this.m_nLstOldBetNumber.Count; k++)
						{
							text += this.m_nLstOldBetNumber[k];
							if (k < this.m_nLstOldBetNumber.Count - 1)
							{
								text += ",";
							}
						}
						// Writing the restored text raises CellValueChanged again, and the check
						// runs on that text too.
						if (!text.Equals(dataGridView.CurrentCell.Value)) dataGridView.CurrentCell.Value = text;
						// The warning names the accepted symbols and the entry format. It is shown
						// after the cell has been put back.
						this.m_oMainFormObject.Alert("请输入第一个单字为\"庄\"或\"闲\"，接著相连投注金额，此投注金额需为偶数，此格式之间用『 , 』区隔，并请勿输入非该格式的资料。");
					}
				}
			}

			/// <summary>
			/// Takes the snapshot: the cell text split on commas without trimming, so joining with
			/// commas reproduces it exactly. Only columns 2 and 3 below the header are snapshotted.
			/// </summary>
			public void dgvOpenVoteBetNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
			{
				DataGridView dataGridView = sender as DataGridView;
				if (!e.RowIndex.Equals(-1) && dataGridView.CurrentCell != null && (dataGridView.CurrentCell.ColumnIndex == 2 || dataGridView.CurrentCell.ColumnIndex == 3))
				{
					// Cleared before the null check, so a null cell leaves an empty snapshot
					// rather than the previous cell's text.
					this.m_nLstOldBetNumber.Clear();
					if (dataGridView.CurrentCell.Value == null)
					{
						return;
					}
					string[] array = dataGridView.CurrentCell.Value.ToString().Split(new char[]
					{
						','
					});
					for (int i = 0; i < array.Length; i++)
					{
						this.m_nLstOldBetNumber.Add(array[i]);
					}
				}
			}

			/// <summary>
			/// Marks the editable bet cell black on white while it is current. It also takes the
			/// snapshot, so a cell reached by keyboard, without a click, still has text to revert
			/// to.
			/// </summary>
			public void dgvOpenVoteBetNumberList_CellEnter(object sender, DataGridViewCellEventArgs e)
			{
				DataGridView dataGridView = sender as DataGridView;
				if (!e.RowIndex.Equals(-1) && dataGridView.CurrentCell != null && (dataGridView.CurrentCell.ColumnIndex == 2 || dataGridView.CurrentCell.ColumnIndex == 3))
				{
					dataGridView.CurrentCell.Style.BackColor = Color.White;
					dataGridView.CurrentCell.Style.ForeColor = Color.Black;
					this.dgvOpenVoteBetNumberList_CellClick(sender, e);
				}
			}

			/// <summary>
			/// Restores the banded row colors from UserData: even rows use one background key, odd
			/// rows another, and both use the same text color key.
			/// </summary>
			public void dgvOpenVoteBetNumberList_CellLeave(object sender, DataGridViewCellEventArgs e)
			{
				DataGridView dataGridView = sender as DataGridView;
				// There is no column test here, so leaving any cell below the header recolors it,
				// not only columns 2 and 3.
				if (!e.RowIndex.Equals(-1) && dataGridView.CurrentCell != null)
				{
					// RowIndex 0 is already covered by the even test.
					if (dataGridView.CurrentCell.RowIndex == 0 || dataGridView.CurrentCell.RowIndex % 2 == 0)
					{
						dataGridView.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList"];
						dataGridView.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
					}
					if (dataGridView.CurrentCell.RowIndex % 2 == 1)
					{
						dataGridView.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList_2"];
						dataGridView.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
					}
				}
			}

			/// <summary>
			/// True only if every comma-separated piece is a known side symbol followed by a
			/// positive even integer. Any exception, such as an empty piece or a non-numeric or too
			/// large amount, makes it false. A space between two entries leaves it inside the
			/// amount, so "庄10 闲4" fails here as the merge could not read it.
			/// </summary>
			private bool IsMatchBetNumber(string p_stNumber)
			{
				// Starts true, and any failed piece sets it false.
				bool result = true;
				try
				{
					// Callers pass one trimmed piece, so this split normally yields a single
					// element.
					string[] array = p_stNumber.Split(new char[]
					{
						','
					});
					for (int i = 0; i < array.Length; i++)
					{
						string text = array[i];
						int num = 0;
						// Substring throws on an empty piece, and the catch turns that into false.
						string sideSymbol = text.Substring(0, 1);
						switch (sideSymbol)
						{
						case "庄":
						case "闲":
							// Convert.ToInt32 throws on non-numeric text or an amount outside the
							// Int32 range. Both cases end in the catch.
							num = Convert.ToInt32(text.Substring(1));
							break;
						default:
							result = false;
							break;
						}
						// An unknown symbol leaves num at 0, so this test also stops the loop for
						// it. For example, 庄3 fails as odd, 庄0 and 庄-2 fail as not positive, and
						// 庄12 passes.
						if (num % 2 == 1 || num <= 0)
						{
							result = false;
							break;
						}
					}
				}
				catch
				{
					result = false;
				}
				return result;
			}
		}

		/// <summary>
		/// The handler currently attached to the grid, shared by all three modes. Delegate removal
		/// matches on target object and method, so this must still point to the object whose
		/// methods were attached when StartLayout detaches them.
		/// </summary>
		private static iOpenVoteCellValueChanged m_I_OpenVoteCellValueChanged;

		/// <summary>
		/// Mode object for 庄 and 闲 bets. It offers three denominations and rebinds the grid with a
		/// new CGOpenVoteWanNiuPlay on each selection.
		/// </summary>
		public class CGOpenVoteWanNiu : iPlayClass
		{
			private MainForm m_oMainFormObject;

			public CGOpenVoteWanNiu(MainForm p_oMainFormobject)
			{
				this.m_oMainFormObject = p_oMainFormobject;
				// Controls are looked up by name, searching nested children. If a control is
				// missing, the cast gives null, and the next member access throws.
				ComboBox playTypesComboBox = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
				ComboBox denominationComboBox = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
				List<string> list = new List<string>();
				list.Add("庄对闲1");
				list.Add("庄对闲2");
				list.Add("庄对闲3");
				string[] array = list.ToArray();
				playTypesComboBox.SelectedIndex = 0;
				// Clearing the items drops the current selection, so selecting index 0 later
				// counts as a change.
				denominationComboBox.Items.Clear();
				denominationComboBox.Items.AddRange(array);
				// Removing before adding leaves this object's StartLayout attached exactly once.
				denominationComboBox.SelectedIndexChanged -= new EventHandler(this.StartLayout);
				denominationComboBox.SelectedIndexChanged += new EventHandler(this.StartLayout);
				// Must come after StartLayout is attached. The selection change then runs
				// StartLayout, which builds the handler and binds the grid.
				denominationComboBox.SelectedIndex = 0;
			}

			/// <summary>
			/// Attaches the shared handler's four methods to the grid, creating a 庄 and 闲 handler
			/// first only if none exists. It only adds, so callers must detach the old subscription
			/// first, as StartLayout does, or each method would run twice per event.
			/// </summary>
			public void PlayDenomination()
			{
				DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
				if (CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged == null)
				{
					CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new CGOpenVoteOnCertain.CGOpenVoteWanNiuPlay(this.m_oMainFormObject);
				}
				dataGridView.CellClick += new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
				dataGridView.CellValueChanged += new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
				dataGridView.CellEnter += new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
				dataGridView.CellLeave += new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
			}

			private void StartLayout(object sender, EventArgs e)
			{
				ComboBox comboBox = sender as ComboBox;
				DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
				// Detaches the old handler's methods while the field still references it, before
				// it is replaced.
				if (CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged != null)
				{
					dataGridView.CellClick -= new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
					dataGridView.CellValueChanged -= new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
					dataGridView.CellEnter -= new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
					dataGridView.CellLeave -= new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
				}
				// Each selection starts with a fresh handler and an empty snapshot. The field is
				// now non-null, so PlayDenomination reuses this object.
				CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new CGOpenVoteOnCertain.CGOpenVoteWanNiuPlay(this.m_oMainFormObject);
				this.PlayDenomination();
			}

			private void ClearControlvalue()
			{
			}
		}

		/// <summary>
		/// Mode object with one denomination. It binds a handler that accepts entries starting with
		/// 龙, 虎 or 和.
		/// </summary>
		public class CGOpenVoteLongHuDou : iPlayClass
		{
			private MainForm m_oMainFormObject;

			public CGOpenVoteLongHuDou(MainForm p_oMainFormobject)
			{
				this.m_oMainFormObject = p_oMainFormobject;
				ComboBox playTypesComboBox = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
				ComboBox denominationComboBox = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
				List<string> list = new List<string>();
				list.Add("万人龙虎");
				string[] array = list.ToArray();
				playTypesComboBox.SelectedIndex = 0;
				denominationComboBox.Items.Clear();
				denominationComboBox.Items.AddRange(array);
				denominationComboBox.SelectedIndexChanged -= new EventHandler(this.StartLayout);
				denominationComboBox.SelectedIndexChanged += new EventHandler(this.StartLayout);
				// As in the other modes, this selection raises SelectedIndexChanged and runs
				// StartLayout, which binds the grid.
				denominationComboBox.SelectedIndex = 0;
			}

			public void PlayDenomination()
			{
				DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
				// If another mode left a handler in the field, this keeps that handler whatever
				// its type. Only StartLayout replaces it with a CGOpenVoteLongHuDouPlay.
				if (CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged == null)
				{
					CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new CGOpenVoteOnCertain.CGOpenVoteLongHuDouPlay(this.m_oMainFormObject);
				}
				dataGridView.CellClick += new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
				dataGridView.CellValueChanged += new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
				dataGridView.CellEnter += new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
				dataGridView.CellLeave += new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
			}

			private void StartLayout(object sender, EventArgs e)
			{
				ComboBox comboBox = sender as ComboBox;
				DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
				if (CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged != null)
				{
					dataGridView.CellClick -= new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
					dataGridView.CellValueChanged -= new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
					dataGridView.CellEnter -= new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
					dataGridView.CellLeave -= new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
				}
				// Fresh handler with an empty snapshot, reattached right after by
				// PlayDenomination.
				CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new CGOpenVoteOnCertain.CGOpenVoteLongHuDouPlay(this.m_oMainFormObject);
				this.PlayDenomination();
			}

			private void ClearControlvalue()
			{
			}
		}

		/// <summary>
		/// Mode object with one denomination. It binds a handler that accepts entries starting with
		/// 红, 黑 or 幸.
		/// </summary>
		public class CGOpenVoteRedBlack : iPlayClass
		{
			private MainForm m_oMainFormObject;

			public CGOpenVoteRedBlack(MainForm p_oMainFormobject)
			{
				this.m_oMainFormObject = p_oMainFormobject;
				ComboBox playTypesComboBox = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
				ComboBox denominationComboBox = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
				List<string> list = new List<string>();
				list.Add("万人红黑大战");
				string[] array = list.ToArray();
				playTypesComboBox.SelectedIndex = 0;
				denominationComboBox.Items.Clear();
				denominationComboBox.Items.AddRange(array);
				denominationComboBox.SelectedIndexChanged -= new EventHandler(this.StartLayout);
				denominationComboBox.SelectedIndexChanged += new EventHandler(this.StartLayout);
				// Selecting index 0 after the items are reloaded triggers StartLayout and binds
				// the grid.
				denominationComboBox.SelectedIndex = 0;
			}

			public void PlayDenomination()
			{
				DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
				if (CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged == null)
				{
					CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new CGOpenVoteOnCertain.CGOpenVoteRedBlackPlay(this.m_oMainFormObject);
				}
				dataGridView.CellClick += new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
				dataGridView.CellValueChanged += new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
				dataGridView.CellEnter += new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
				dataGridView.CellLeave += new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
			}

			private void StartLayout(object sender, EventArgs e)
			{
				ComboBox comboBox = sender as ComboBox;
				DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
				// Old methods are removed before the field is overwritten. Otherwise they stay
				// attached and could no longer be reached.
				if (CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged != null)
				{
					dataGridView.CellClick -= new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
					dataGridView.CellValueChanged -= new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
					dataGridView.CellEnter -= new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
					dataGridView.CellLeave -= new DataGridViewCellEventHandler(CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
				}
				CGOpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new CGOpenVoteOnCertain.CGOpenVoteRedBlackPlay(this.m_oMainFormObject);
				this.PlayDenomination();
			}

			private void ClearControlvalue()
			{
			}
		}

		/// <summary>
		/// Same edit check, merge and revert as CGOpenVoteWanNiuPlay, with 红, 黑 and 幸 as the
		/// accepted symbols.
		/// </summary>
		public class CGOpenVoteRedBlackPlay : iPlayGameStrategy, iOpenVoteCellValueChanged
		{
			private MainForm m_oMainFormObject;

			/// <summary>
			/// Snapshot taken on click or entry and replaced after each accepted merge. Joining it
			/// with commas gives the text to restore.
			/// </summary>
			private List<string> m_nLstOldBetNumber = new List<string>();

			public CGOpenVoteRedBlackPlay(MainForm p_oMainFormObject)
			{
				this.m_oMainFormObject = p_oMainFormObject;
			}

			public void Execute(object sender, EventArgs e)
			{
			}

			/// <summary>
			/// All entries valid means totals are merged per symbol; any invalid entry means the
			/// saved text is restored with a warning.
			/// </summary>
			public void dgvOpenVoteBetNumberList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
			{
				DataGridView dataGridView = sender as DataGridView;
				if (!e.RowIndex.Equals(-1) && dataGridView.CurrentCell != null && (dataGridView.CurrentCell.ColumnIndex == 2 || dataGridView.CurrentCell.ColumnIndex == 3))
				{
					List<string> list = new List<string>();
					bool flag = true;
					string text = "";
					if (dataGridView.CurrentCell.Value != null)
					{
						string[] array = dataGridView.CurrentCell.Value.ToString().Split(new char[]
						{
							','
						});
						for (int i = 0; i < array.Length; i++)
						{
							// Trimmed pieces go one at a time to IsMatchBetNumber, and the first
							// failure stops the loop.
							array[i] = array[i].Trim();
							if (!this.IsMatchBetNumber(array[i]))
							{
								flag = false;
								break;
							}
							list.Add(array[i]);
						}
					}
					else
					{
						flag = false;
					}
					if (flag)
					{
						int num = 0;
						string sideSymbol = "";
						string amountText = "";
						Dictionary<string, int> dictionary = new Dictionary<string, int>();
						// Example: "红10,幸2,红4" merges to 红14 and 幸2.
						for (int j = 0; j < list.Count; j++)
						{
							sideSymbol = list[j].Substring(0, 1);
							amountText = list[j].Substring(1);
							if (dictionary.ContainsKey(sideSymbol))
							{
								dictionary.TryGetValue(sideSymbol, out num);
								dictionary[sideSymbol] = Convert.ToInt32(amountText) + num;
							}
							else
							{
								dictionary.Add(sideSymbol, Convert.ToInt32(amountText));
							}
						}
						foreach (KeyValuePair<string, int> current in dictionary)
						{
							text = text + current.Key + current.Value.ToString();
							text += ",";
						}
						if (text.LastIndexOf(',') > -1)
						{
							text = text.Substring(0, text.LastIndexOf(','));
						}
						// The snapshot now matches the merged text written below.
						this.m_nLstOldBetNumber = new List<string>(text.Split(new char[] { ',' }));
						// Skips the write when the cell already holds this text, so the re-raised
						// event settles after one more pass.
						if (!text.Equals(dataGridView.CurrentCell.Value)) dataGridView.CurrentCell.Value = text;
					}
					else
					{
						for (int k = 0; k < this.m_nLstOldBetNumber.Count; k++)
						{
							text += this.m_nLstOldBetNumber[k];
							if (k < this.m_nLstOldBetNumber.Count - 1)
							{
								text += ",";
							}
						}
						// The restored text is written back, raising CellValueChanged once more on
						// it.
						if (!text.Equals(dataGridView.CurrentCell.Value)) dataGridView.CurrentCell.Value = text;
						this.m_oMainFormObject.Alert("请输入第一个单字为\"红\"或\"黒\"或\"幸\"，接著相连投注金额，此投注金额需为偶数，此格式之间用『 , 』区隔，并请勿输入非该格式的资料。");
					}
				}
			}

			/// <summary>
			/// Snapshot of the raw cell text, not trimmed, so it reproduces the text exactly. A
			/// null cell leaves it empty.
			/// </summary>
			public void dgvOpenVoteBetNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
			{
				DataGridView dataGridView = sender as DataGridView;
				if (!e.RowIndex.Equals(-1) && dataGridView.CurrentCell != null && (dataGridView.CurrentCell.ColumnIndex == 2 || dataGridView.CurrentCell.ColumnIndex == 3))
				{
					this.m_nLstOldBetNumber.Clear();
					if (dataGridView.CurrentCell.Value == null)
					{
						return;
					}
					string[] array = dataGridView.CurrentCell.Value.ToString().Split(new char[]
					{
						','
					});
					for (int i = 0; i < array.Length; i++)
					{
						this.m_nLstOldBetNumber.Add(array[i]);
					}
				}
			}

			/// <summary>
			/// Highlights the bet cell and snapshots it, so keyboard entry gets a snapshot as well.
			/// </summary>
			public void dgvOpenVoteBetNumberList_CellEnter(object sender, DataGridViewCellEventArgs e)
			{
				DataGridView dataGridView = sender as DataGridView;
				if (!e.RowIndex.Equals(-1) && dataGridView.CurrentCell != null && (dataGridView.CurrentCell.ColumnIndex == 2 || dataGridView.CurrentCell.ColumnIndex == 3))
				{
					dataGridView.CurrentCell.Style.BackColor = Color.White;
					dataGridView.CurrentCell.Style.ForeColor = Color.Black;
					this.dgvOpenVoteBetNumberList_CellClick(sender, e);
				}
			}

			/// <summary>
			/// Returns the cell to its banded row colors from UserData, for any column.
			/// </summary>
			public void dgvOpenVoteBetNumberList_CellLeave(object sender, DataGridViewCellEventArgs e)
			{
				DataGridView dataGridView = sender as DataGridView;
				if (!e.RowIndex.Equals(-1) && dataGridView.CurrentCell != null)
				{
					if (dataGridView.CurrentCell.RowIndex == 0 || dataGridView.CurrentCell.RowIndex % 2 == 0)
					{
						dataGridView.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList"];
						dataGridView.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
					}
					if (dataGridView.CurrentCell.RowIndex % 2 == 1)
					{
						dataGridView.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList_2"];
						dataGridView.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
					}
				}
			}

			/// <summary>
			/// For example, 黑12 passes, while 幸5 fails as odd and 红 alone throws in Convert.ToInt32
			/// and returns false.
			/// </summary>
			private bool IsMatchBetNumber(string p_stNumber)
			{
				bool result = true;
				try
				{
					string[] array = p_stNumber.Split(new char[]
					{
						','
					});
					for (int i = 0; i < array.Length; i++)
					{
						string text = array[i];
						int num = 0;
						string sideSymbol = text.Substring(0, 1);
						switch (sideSymbol)
						{
						case "红":
						case "黑":
						case "幸":
							num = Convert.ToInt32(text.Substring(1));
							break;
						default:
							result = false;
							break;
						}
						if (num % 2 == 1 || num <= 0)
						{
							result = false;
							break;
						}
					}
				}
				catch
				{
					// Empty pieces, non-numeric amounts and amounts beyond the Int32 range all
					// land here.
					result = false;
				}
				return result;
			}
		}

		/// <summary>
		/// Same edit check, merge and revert as CGOpenVoteWanNiuPlay, with 龙, 虎 and 和 as the
		/// accepted symbols.
		/// </summary>
		public class CGOpenVoteLongHuDouPlay : iPlayGameStrategy, iOpenVoteCellValueChanged
		{
			private MainForm m_oMainFormObject;

			/// <summary>
			/// Snapshot taken on click or entry and replaced after each accepted merge, used to
			/// revert a rejected edit.
			/// </summary>
			private List<string> m_nLstOldBetNumber = new List<string>();

			public CGOpenVoteLongHuDouPlay(MainForm p_oMainFormObject)
			{
				this.m_oMainFormObject = p_oMainFormObject;
			}

			public void Execute(object sender, EventArgs e)
			{
			}

			/// <summary>
			/// All entries valid means totals are merged per symbol; any invalid entry means the
			/// saved text is restored with a warning.
			/// </summary>
			public void dgvOpenVoteBetNumberList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
			{
				DataGridView dataGridView = sender as DataGridView;
				if (!e.RowIndex.Equals(-1) && dataGridView.CurrentCell != null && (dataGridView.CurrentCell.ColumnIndex == 2 || dataGridView.CurrentCell.ColumnIndex == 3))
				{
					List<string> list = new List<string>();
					bool flag = true;
					string text = "";
					if (dataGridView.CurrentCell.Value != null)
					{
						string[] array = dataGridView.CurrentCell.Value.ToString().Split(new char[]
						{
							','
						});
						for (int i = 0; i < array.Length; i++)
						{
							// Trimming lets "龙10, 虎4" pass, while "龙10,,虎4" has an empty piece and
							// fails.
							array[i] = array[i].Trim();
							if (!this.IsMatchBetNumber(array[i]))
							{
								flag = false;
								break;
							}
							list.Add(array[i]);
						}
					}
					else
					{
						flag = false;
					}
					if (flag)
					{
						int num = 0;
						string sideSymbol = "";
						string amountText = "";
						Dictionary<string, int> dictionary = new Dictionary<string, int>();
						// Example: "龙10,虎4,龙2" merges to 龙12 and 虎4.
						for (int j = 0; j < list.Count; j++)
						{
							sideSymbol = list[j].Substring(0, 1);
							amountText = list[j].Substring(1);
							if (dictionary.ContainsKey(sideSymbol))
							{
								dictionary.TryGetValue(sideSymbol, out num);
								dictionary[sideSymbol] = Convert.ToInt32(amountText) + num;
							}
							else
							{
								dictionary.Add(sideSymbol, Convert.ToInt32(amountText));
							}
						}
						foreach (KeyValuePair<string, int> current in dictionary)
						{
							text = text + current.Key + current.Value.ToString();
							text += ",";
						}
						if (text.LastIndexOf(',') > -1)
						{
							text = text.Substring(0, text.LastIndexOf(','));
						}
						// The snapshot is set from the merged text, so a rejected edit later
						// reverts to it.
						this.m_nLstOldBetNumber = new List<string>(text.Split(new char[] { ',' }));
						if (!text.Equals(dataGridView.CurrentCell.Value)) dataGridView.CurrentCell.Value = text;
					}
					else
					{
						for (int k = 0; k < this.m_nLstOldBetNumber.Count; k++)
						{
							text += this.m_nLstOldBetNumber[k];
							if (k < this.m_nLstOldBetNumber.Count - 1)
							{
								text += ",";
							}
						}
						// Restores the snapshot text, which raises CellValueChanged again on it.
						if (!text.Equals(dataGridView.CurrentCell.Value)) dataGridView.CurrentCell.Value = text;
						this.m_oMainFormObject.Alert("请输入第一个单字为\"龙\"或\"虎\"或\"和\"，接著相连金额，此投注金额需为偶数，此格式之间用『 , 』区隔，并请勿输入非该格式的资料。");
					}
				}
			}

			/// <summary>
			/// Clears and refills the snapshot from the raw cell text. A null cell leaves it empty.
			/// </summary>
			public void dgvOpenVoteBetNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
			{
				DataGridView dataGridView = sender as DataGridView;
				if (!e.RowIndex.Equals(-1) && dataGridView.CurrentCell != null && (dataGridView.CurrentCell.ColumnIndex == 2 || dataGridView.CurrentCell.ColumnIndex == 3))
				{
					this.m_nLstOldBetNumber.Clear();
					if (dataGridView.CurrentCell.Value == null)
					{
						return;
					}
					string[] array = dataGridView.CurrentCell.Value.ToString().Split(new char[]
					{
						','
					});
					for (int i = 0; i < array.Length; i++)
					{
						this.m_nLstOldBetNumber.Add(array[i]);
					}
				}
			}

			/// <summary>
			/// Marks the cell black on white and snapshots it on entry as well as on click.
			/// </summary>
			public void dgvOpenVoteBetNumberList_CellEnter(object sender, DataGridViewCellEventArgs e)
			{
				DataGridView dataGridView = sender as DataGridView;
				if (!e.RowIndex.Equals(-1) && dataGridView.CurrentCell != null && (dataGridView.CurrentCell.ColumnIndex == 2 || dataGridView.CurrentCell.ColumnIndex == 3))
				{
					dataGridView.CurrentCell.Style.BackColor = Color.White;
					dataGridView.CurrentCell.Style.ForeColor = Color.Black;
					this.dgvOpenVoteBetNumberList_CellClick(sender, e);
				}
			}

			/// <summary>
			/// Restores the banded colors when any cell below the header is left.
			/// </summary>
			public void dgvOpenVoteBetNumberList_CellLeave(object sender, DataGridViewCellEventArgs e)
			{
				DataGridView dataGridView = sender as DataGridView;
				if (!e.RowIndex.Equals(-1) && dataGridView.CurrentCell != null)
				{
					if (dataGridView.CurrentCell.RowIndex == 0 || dataGridView.CurrentCell.RowIndex % 2 == 0)
					{
						dataGridView.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList"];
						dataGridView.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
					}
					if (dataGridView.CurrentCell.RowIndex % 2 == 1)
					{
						dataGridView.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList_2"];
						dataGridView.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
					}
				}
			}

			/// <summary>
			/// For example, 和8 passes, while 虎0 and 龙7 fail.
			/// </summary>
			private bool IsMatchBetNumber(string p_stNumber)
			{
				bool result = true;
				try
				{
					string[] array = p_stNumber.Split(new char[]
					{
						','
					});
					for (int i = 0; i < array.Length; i++)
					{
						string text = array[i];
						int num = 0;
						string sideSymbol = text.Substring(0, 1);
						switch (sideSymbol)
						{
						case "龙":
						case "虎":
						case "和":
							num = Convert.ToInt32(text.Substring(1));
							break;
						default:
							result = false;
							break;
						}
						if (num % 2 == 1 || num <= 0)
						{
							result = false;
							break;
						}
					}
				}
				catch
				{
					// Any exception from Substring or Convert.ToInt32 makes the piece invalid.
					result = false;
				}
				return result;
			}
		}
	}
}

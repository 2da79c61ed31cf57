/*
 * Holds shared state and helper routines for a device-tuning form. SaveTrimAN, SendTrimAN and
 * SetTrimmCommand fill a pending command (CMD, START, LENGTH, then the TrimmCommand flag), and the
 * first two raise StartPort when Start is false. Byte helpers read 16-bit values, counts and bit
 * masks out of reply buffers, and text converters move between user strings and packed numbers,
 * IPv4 and MAC addresses. InitParam and InitGroup build labelled TextBox and ComboBox rows on a
 * TabPage, each held in the nested Array class, whose data setter pushes every stored value back
 * into its control. Leave and Enter handlers find the slot in Apert, Sens, SensInd, Gr1 or Gr2
 * from the control's name prefix and TabIndex, so a control must be created for the matching array
 * and index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TuneCP9010_IND
{
	public class MyFunc
    {
		/// <summary>
		/// Raised by SaveTrimAN and SendTrimAN, before the command fields are written, whenever
		/// Start is false and a handler is attached.
		/// </summary>
		public event EventHandler StartPort;

        private MyNames mynames = new MyNames();

		/// <summary>
		/// Depth of the second dimension of avr_mon and avr_data.
		/// </summary>
		private const int AVERAGE = 30;

		private const double sqrt3 = 1.732050807568;

		private const int NumAperture = 32;

		/// <summary>
		/// Also the value Array.data clamps combo indexes to, and the fill value for action 4 of
		/// SetOrderGroup.
		/// </summary>
		private const short LastNumber = 32;

		/// <summary>
		/// Size of SensInd and of the monitor arrays; CalcRequest and CalcMask both work with 34
		/// bits, the same count.
		/// </summary>
		private const int NumParameters = 34;

		/// <summary>
		/// answer, answer2 and answerD are each counted down by every GetNominal() call.
		/// </summary>
		private int answer;

		private int answer2;

		private int answerD;

		/// <summary>
		/// Counts GetNominal() calls; setting Nominal restarts it at zero.
		/// </summary>
		private int getnominal;

		private byte[] rc1 = new byte[4096];

		private bool nominal;

		private bool trimmCommand;

		private bool start;

		private bool breakLoop;

		/// <summary>
		/// task is filled by CalcTask; taskSet is edited by SetTask and limited to the bits of
		/// mask.
		/// </summary>
		private long task;

		private long taskSet;

		private long mask;

		/// <summary>
		/// sTART, lENGTH and cMD hold the pending command written by the trim methods.
		/// </summary>
		private short sTART;

		private short lENGTH;

		private byte cMD;

		private byte mode;

		private double[] mon = new double[NumParameters];

		private double[] data = new double[NumParameters];

		private double[,] avr_mon = new double[NumParameters, AVERAGE];

		private double[,] avr_data = new double[NumParameters, AVERAGE];

		public Array[] Apert = new Array[NumAperture];

		public Array[] Sens = new Array[NumAperture];

		public Array[] Gr1 = new Array[NumAperture];

		public Array[] Gr2 = new Array[NumAperture];

		public Array[] SensInd = new Array[NumParameters];

		/// <summary>
		/// Read-only in effect: this setter discards the value, as do those of Last_Number,
		/// Num_Parameters and Sqrt3.
		/// </summary>
		public int Num_Aperture
        {
			get
            {
				return NumAperture;
			}
			set
            {
			}
		}

		public short Last_Number
        {
			get
            {
				return LastNumber;
			}
			set
            {
			}
		}

		public int Num_Parameters
        {
			get
            {
				return NumParameters;
			}
			set
            {
			}
		}

		public double Sqrt3
        {
			get
            {
				return sqrt3;
			}
			set
            {
			}
		}

		public short START
        {
			get
            {
				return sTART;
			}
			set
            {
				sTART = value;
			}
		}

		public short LENGTH
        {
			get
            {
				return lENGTH;
			}
			set
            {
				lENGTH = value;
			}
		}

		public byte CMD
        {
			get
            {
				return cMD;
			}
			set
            {
				cMD = value;
			}
		}

		public byte MODE
        {
			get
            {
				return mode;
			}
			set
            {
				mode = value;
			}
		}

		public long Task
        {
			get
            {
				return task;
			}
			set
            {
				task = value;
			}
		}

		public long Mask
        {
			get
            {
				return mask;
			}
			set
            {
				mask = value;
			}
		}

		public long TaskSet
        {
			get
            {
				return taskSet;
			}
			set
            {
				taskSet = value;
			}
		}

		/// <summary>
		/// Set true by SaveTrimAN, SendTrimAN and SetTrimmCommand once CMD, START and LENGTH hold a
		/// complete command; nothing here clears it.
		/// </summary>
		public bool TrimmCommand
        {
			get
            {
				return trimmCommand;
			}
			set
            {
				trimmCommand = value;
			}
		}

		public bool Start
        {
			get
            {
				return start;
			}
			set
            {
				start = value;
			}
		}

		/// <summary>
		/// Setting it, to either value, also restarts the GetNominal() call counter at zero.
		/// </summary>
		public bool Nominal
        {
			get
            {
				return nominal;
			}
			set
            {
				nominal = value;
				getnominal = 0;
			}
		}

		public int Getnominal
        {
			get
            {
				return getnominal;
			}
			set
            {
				getnominal = value;
			}
		}

		public int Answer
        {
			get
            {
				return answer;
			}
			set
            {
				answer = value;
			}
		}

		/// <summary>
		/// Counts set bits by testing the top bit and shifting left eight times; the byte multiply
		/// drops the bit carried out, so 0xA0 gives 2.
		/// </summary>
		public short CalcOne(byte c)
        {
			short count = 0;
			for (int i = 0; i < 8; i++)
            {
				if ((c & 128) != 0)
                {
					count += 1;
				}
				c *= 2;
			}
			return count;
		}

		/// <summary>
		/// Keeps only the low 16 bits, so 70000 becomes 4464 and 40000 becomes -25536.
		/// </summary>
		public short ToInt16(int a)
        {
			return (short)a;
		}

		/// <summary>
		/// Swaps count adjacent byte pairs starting at index 3, that is (3,4), (5,6) and so on, in
		/// the caller's array; t needs at least 3 + 2*count bytes.
		/// </summary>
		public void SwapM(ref byte[] t, int count)
        {
			int pos = 3;
			for (int i = 0; i < count; i++)
            {
				byte b = t[pos];
				t[pos] = t[pos + 1];
				t[pos + 1] = b;
				pos += 2;
			}
		}

		public string ReplaceSymb(string inStr, char src, char dst)
        {
			string result = "";
			for (int i = 0; i < inStr.Length; i++)
            {
				if (inStr[i] == src)
                {
					result += dst.ToString();
				}
                else
                {
					result += inStr[i].ToString();
				}
			}
			return result;
		}

		/// <summary>
		/// Picks fewer decimals as the value grows, so 0.5 gets F5, 12.3 gets F3 and 5000 gets F1;
		/// any negative value falls in the first branch and gets F5.
		/// </summary>
		public string GetFormat(double x)
        {
			string result;
			if (x < 1.0)
            {
				result = "F5";
			}
            else if (x < 10.0)
            {
				result = "F4";
			}
            else if (x < 100.0)
            {
				result = "F3";
			}
            else if (x < 1000.0)
            {
				result = "F2";
			}
            else
            {
				result = "F1";
			}
			return result;
		}

		/// <summary>
		/// Looks only at the last comma. If there is none, or it is at index 0, a leading zero is
		/// added (",5" becomes "0,5", "12" becomes "012"); otherwise a space just before it becomes
		/// "0", so " ,5" becomes "0,5".
		/// </summary>
		private string CheckString(string s)
        {
			string result = "";
			int commaPos = 0;
			for (int i = 0; i < s.Length; i++)
            {
				if (s[i] == ',')
                {
					commaPos = i;
				}
			}
			if (commaPos == 0)
            {
				result = "0" + s;
			}
			else
            {
				string padded = "";
				for (int j = 0; j < s.Length; j++)
                {
					if (j == commaPos - 1)
                    {
						if (s[j] == ' ')
                        {
							padded += "0";
						}
                        else
                        {
							padded += s[j].ToString();
						}
					}
                    else
                    {
						padded += s[j].ToString();
					}
				}
				result = padded;
			}
			return result;
		}

		/// <summary>
		/// Turns '.' into ',' so CheckString can work on it, parses under the current culture, and
		/// uses 0 on any parse failure. The value is formatted with GetFormat's decimals and its
		/// commas turned back into points, so under a comma culture "12.5" becomes "12.500"; empty
		/// input returns an empty string.
		/// </summary>
		public string Prepare(string str)
        {
			if (str.Length > 0)
            {
				string number = ReplaceSymb(str, '.', ',');
				double value;
				try
                {
					number = this.CheckString(number);
					value = Convert.ToDouble(number);
				}
				catch
                {
					value = 0.0;
				}
				bool repeat;
				do
                {
					repeat = false;
					string format = this.GetFormat(value);
					number = value.ToString(format);
				}
				while (repeat);
				return ReplaceSymb(number, ',', '.');
			}
			return "";
		}

		/// <summary>
		/// Counts answer, answer2 and answerD down and getnominal up, returning 1 to 45; the 46th
		/// call resets the counter to 0 and clears nominal.
		/// </summary>
		public int GetNominal()
        {
			this.answer--;
			this.answer2--;
			this.answerD--;
			if (++this.getnominal > 45)
            {
				this.getnominal = 0;
				this.nominal = false;
			}
			return this.getnominal;
		}

		/// <summary>
		/// Builds a decimal from a 16-bit value and a point position in the low nibble of pos, then
		/// passes it through Prepare. With 0x04, 0xD2 and pos 1, 1234 pads to "01234", the point
		/// lands after index 2 to give "012.34", and Prepare shows "12.340" under a comma culture.
		/// Nibbles of 4 or more add no point; a zero value goes in as "0.0" and comes out as
		/// "0.00000".
		/// </summary>
		public string GetNominal(byte High, byte Low, byte pos)
        {
			int value = High * 256 + Low;
            string result;
			if (value > 0)
            {
                byte point = (byte)(pos & 15);
				string digits = value.ToString();
				string padded;

				if (digits.Length == 1)
                {
					padded = "0000" + digits;
				}
                else if (digits.Length == 2)
                {
					padded = "000" + digits;
				}
                else if (digits.Length == 3)
                {
					padded = "00" + digits;
				}
                else if (digits.Length == 4)
                {
					padded = "0" + digits;
				}
                else
                {
					padded = digits;
				}
				digits = "";
				for (int i = 0; i < padded.Length; i++)
                {
					digits += padded[i].ToString();
					// The point is inserted after digit index point+1, so a nibble of 0 puts it
					// after the second padded digit.
					if (point == i - 1)
                    {
						digits += ".";
					}
				}
				result = digits;
			}
            else
            {
				result = "0.0";
			}
			return this.Prepare(result);
		}

        private void Swap(int index, ref byte[] rc)
        {
            byte b = rc[index];
            rc[index] = rc[index + 1];
            rc[index + 1] = b;
        }

        /// <summary>
        /// Exchanges the two bytes; the cast drops the bits shifted past 16, so 0x1234 becomes
        /// 0x3412.
        /// </summary>
        public ushort Swap(ushort x)
        {
            return (ushort)((x >> 8) + (x << 8));
        }

        /// <summary>
        /// Reads bytes 4 to 8 as one 40-bit value, with rc[8] most significant and rc[4] least, and
        /// takes the mode from rc[3]; rc needs at least 9 bytes. Unlike CalcMask, it does not swap
        /// the bytes first.
        /// </summary>
        public void CalcTask(byte[] rc)
        {
			this.task = 0L;
			for (int i = 8; i > 3; i--)
            {
				this.task *= 256L;
				this.task += rc[i];
			}
			this.mode = rc[3];
		}

		/// <summary>
		/// Swaps the pairs (3,4), (5,6) and (7,8) in the caller's buffer, which stays swapped
		/// afterwards, and accumulates bytes 8 down to 4 as CalcTask does; the stored mask then
		/// ends as 17179869183, which is 2^34 - 1, with the low 34 bits set.
		/// </summary>
		public void CalcMask(byte[] rc)
        {
			this.mask = 0L;
			this.SwapM(ref rc, 3);
			for (int i = 8; i > 3; i--)
            {
				this.mask *= 256L;
				this.mask += rc[i];
			}
			this.mask = 17179869183L;
		}

		/// <summary>
		/// Picks the odd codes 49, 53, 55, 59, 61 and 63 for channels 1 to 6, with START from High
		/// and LENGTH from Low. Any other channel leaves CMD at 0 but still sets TrimmCommand.
		/// </summary>
		public void SaveTrimAN(int High, int Low, int channel)
        {
			if (!this.Start && this.StartPort != null)
            {
				this.StartPort(this, new EventArgs());
			}
			switch (channel)
            {
			case 1:
				this.CMD = 49;
				break;
			case 2:
				this.CMD = 53;
				break;
			case 3:
				this.CMD = 55;
				break;
			case 4:
				this.CMD = 59;
				break;
			case 5:
				this.CMD = 61;
				break;
			case 6:
				this.CMD = 63;
				break;
			default:
				this.CMD = 0;
				break;
			}
			this.START = (short)High;
			this.LENGTH = (short)Low;
			this.trimmCommand = true;
		}

		/// <summary>
		/// Same flow as SaveTrimAN, with each channel's code one below its save code and the single
		/// value copied to both START and LENGTH; values outside the short range keep only their
		/// low 16 bits.
		/// </summary>
		public void SendTrimAN(int value, int channel)
        {
			if (!this.Start && this.StartPort != null)
            {
				this.StartPort(this, new EventArgs());
			}
			switch (channel)
            {
			case 1:
				this.CMD = 48;
				break;
			case 2:
				this.CMD = 52;
				break;
			case 3:
				this.CMD = 54;
				break;
			case 4:
				this.CMD = 58;
				break;
			case 5:
				this.CMD = 60;
				break;
			case 6:
				this.CMD = 62;
				break;
			default:
				this.CMD = 0;
				break;
			}
			this.START = (short)value;
			this.LENGTH = (short)value;
			this.trimmCommand = true;
		}

		/// <summary>
		/// Swaps the pairs (3,4), (5,6) and (7,8) in the caller's buffer, then counts the set bits
		/// of bytes 4 to 7 and of the low two bits of byte 8, 34 bits in all, and adds 3; byte 3 is
		/// not counted. With every bit set the result is 3 + 32 + 2 = 37.
		/// </summary>
		public short CalcRequest(ref byte[] rc)
        {
			short count = 3;
			this.Swap(3, ref rc);
			this.Swap(5, ref rc);
			this.Swap(7, ref rc);
			for (int i = 3; i < 9; i++)
            {
				int bits = rc[i];
				if (i != 3)
                {
					if (i == 8)
                    {
						bits &= 3;
					}
					count += this.CalcOne((byte)bits);
				}
			}
			return count;
		}

		/// <summary>
		/// Combines a big-endian byte pair. With sign true, a high byte above 127 makes it a
		/// negative 16-bit value, so 0xFF, 0xFE gives 65534 - 65536 = -2; without sign it stays
		/// 65534.
		/// </summary>
		public int ModbusToInt(byte High, byte Low, bool sign)
        {
			int value = High * 256 + Low;
			if (High > 127 && sign)
            {
				value -= 65536;
			}
			return value;
		}

		/// <summary>
		/// General form of the trim setters; unlike them, it does not raise StartPort.
		/// </summary>
		public void SetTrimmCommand(byte cmd, int start, int length)
        {
			this.CMD = cmd;
			this.START = this.ToInt16(start);
			this.LENGTH = this.ToInt16(length);
			this.TrimmCommand = true;
		}

		/// <summary>
		/// int.MinValue has no positive counterpart and comes back unchanged under default
		/// unchecked arithmetic.
		/// </summary>
		public int Iabs(int a)
        {
			if (a < 0)
            {
				return -a;
			}
			return a;
		}

		/// <summary>
		/// Sets bit 0x20 on characters '@' to '_', so 'A' to 'Z' become lower case, but '@', '[',
		/// ']', '^' and '_' are moved too ('[' becomes '{'); characters outside that range,
		/// Cyrillic included, pass unchanged.
		/// </summary>
		public string ToLower(string s)
        {
			string result = "";
			for (int i = 0; i < s.Length; i++)
            {
				char c = s[i];
				if (c >= '@' && c <= '_')
                {
					c |= ' ';
				}
				result += c.ToString();
			}
			return result;
		}

        /// <summary>
        /// Checks child i of the first root node when it or one of its own children is selected,
        /// and in the second case moves the selection up to child i. If the root itself is
        /// selected, the selection first jumps to its first child, or is cleared when there is
        /// none. breakLoop makes a nested call, such as one from a handler fired by setting
        /// SelectedNode, return false and change nothing.
        /// </summary>
        public bool SearchSelAction(ref TreeView tree, int i)
        {
            bool result = false;
            if (!this.breakLoop)
            {
                this.breakLoop = true;
                if (tree.SelectedNode != null && tree.SelectedNode.Level == 0)
                {
                    if (tree.Nodes[0].Nodes.Count != 0)
                    {
                        tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    }
                    else
                    {
                        tree.SelectedNode = null;
                    }
                }
                if (tree.Nodes[0].Nodes[i].IsSelected)
                {
                    result = true;
                }
                else
                {
                    for (int j = 0; j < tree.Nodes[0].Nodes[i].Nodes.Count; j++)
                    {
                        if (tree.Nodes[0].Nodes[i].Nodes[j].IsSelected)
                        {
                            result = true;
                        }
                    }
                    if (result)
                    {
                        tree.SelectedNode = tree.Nodes[0].Nodes[i];
                    }
                }
                tree.Nodes[0].Nodes[i].Checked = result;
                this.breakLoop = false;
            }
            return result;
        }

        /// <summary>
        /// Same test as SearchSelAction, but it neither moves the selection nor guards against
        /// nested calls; the check mark of child i is rewritten every time.
        /// </summary>
        public bool SearchSel(ref TreeView tree, int i)
        {
            bool result = false;
            if (tree.Nodes[0].Nodes[i].IsSelected)
            {
                result = true;
            }
            else
            {
                for (int j = 0; j < tree.Nodes[0].Nodes[i].Nodes.Count; j++)
                {
                    if (tree.Nodes[0].Nodes[i].Nodes[j].IsSelected)
                    {
                        result = true;
                    }
                }
            }
            tree.Nodes[0].Nodes[i].Checked = result;
            return result;
        }

        /// <summary>
        /// Relabels child i with its 1-based number and colours it by its check mark: white on dark
        /// cyan when checked, black on white otherwise.
        /// </summary>
        public void SetColorList(ref TreeView tree, int i)
        {
            Color backColor = default(Color);
            Color foreColor = default(Color);
            tree.Nodes[0].Nodes[i].Text = "Элемент отображения " + (i + 1).ToString();
            if (tree.Nodes[0].Nodes[i].Checked)
            {
                backColor = Color.DarkCyan;
                foreColor = Color.White;
            }
            else
            {
                backColor = Color.White;
                foreColor = Color.Black;
            }
            tree.Nodes[0].Nodes[i].BackColor = backColor;
            tree.Nodes[0].Nodes[i].ForeColor = foreColor;
        }

        /// <summary>
        /// Returns the index of the first item equal to str by ordinal comparison, or -1; each item
        /// is cast to string, so a non-string item throws InvalidCastException.
        /// </summary>
        public int SelectCombo(ToolStripComboBox combo, string str)
        {
            int result = -1;

            for (int i = 0; i < combo.Items.Count; i++)
            {
                if ((string)combo.Items[i] == str)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Moves the check mark and the selection from node select to node select+add; both are
        /// 1-based, and both must exist.
        /// </summary>
        public int ShowSelectTree(TreeView tree, int select, int add)
        {
            tree.Nodes[0].Nodes[select - 1].Checked = false;
            tree.Select();
            select += add;
            tree.SelectedNode = tree.Nodes[0].Nodes[select - 1];
            tree.Nodes[0].Nodes[select - 1].Checked = true;
            tree.Select();
            tree.Focus();
            return select;
        }

        /// <summary>
        /// Maps four single character codes to the Cyrillic capitals returned below and returns
        /// every other character unchanged.
        /// </summary>
        public char ConvCharKOI8(char c)
        {
            if (c == 227)
            {
                return 'Ц';
            }

            if (c == 240)
            {
                return 'П';
            }

            if (c == 245)
            {
                return 'У';
            }

            if (c == 237)
            {
                return 'М';
            }

            return c;
        }

        /// <summary>
        /// Toggles the bits of mask in TaskSet, then clears any bit outside Mask; TaskSet 0b0101,
        /// mask 0b0011 and Mask 0b0011 give 0b0110 and then 0b0010.
        /// </summary>
        public void SetTask(long mask)
        {
            TaskSet ^= mask;
            TaskSet &= Mask;
        }

        /// <summary>
        /// Parses a "0x"-prefixed hexadecimal tag. Digits past '9' lose 7 more, so only 'A' to 'F'
        /// map to 10 to 15, and "0x1F" gives 31. A string without the prefix gives 0, while an
        /// empty string or "0" alone throws IndexOutOfRangeException.
        /// </summary>
        public long TagToLong(string s)
        {
            long result = 0L;
            if (s[0] == '0' && s[1] == 'x')
            {
                for (int i = 2; i < s.Length; i++)
                {
                    result *= 16L;
                    long digit = s[i] - '0';
                    if (digit > 9L)
                    {
                        digit -= 7L;
                    }
                    result += digit;
                }
            }
            return result;
        }

        /// <summary>
        /// Rewrites all 32 entries of Gr1 (numGroup 1) or Gr2 (any other numGroup). Action 1 sets 0
        /// to 31 in order, 2 sets 31 down to 0, 3 copies each entry from the other group, and 4
        /// sets every entry to LastNumber; other actions do nothing. Each write goes through
        /// Array.data and moves the combo selection, so the groups must have been built by
        /// InitGroup.
        /// </summary>
        public void SetOrderGroup(int numGroup, int action)
        {
            switch (action)
            {
                case 1:
                    for (int i = 0; i < NumAperture; i++)
                    {
                        if (numGroup == 1)
                        {
                            this.Gr1[i].data = (short)i;
                        }
                        else
                        {
                            this.Gr2[i].data = (short)i;
                        }
                    }
                    return;
                case 2:
                    {
                        int remaining = NumAperture;
                        while (remaining > 0)
                        {
                            if (numGroup == 1)
                            {
                                this.Gr1[NumAperture - remaining].data = (short)(remaining - 1);
                            }
                            else
                            {
                                this.Gr2[NumAperture - remaining].data = (short)(remaining - 1);
                            }
                            remaining--;
                        }
                        return;
                    }
                case 3:
                    for (int i = 0; i < NumAperture; i++)
                    {
                        if (numGroup == 1)
                        {
                            this.Gr1[i].data = this.Gr2[i].data;
                        }
                        else
                        {
                            this.Gr2[i].data = this.Gr1[i].data;
                        }
                    }
                    return;
                case 4:
                    for (int i = 0; i < NumAperture; i++)
                    {
                        if (numGroup == 1)
                        {
                            this.Gr1[i].data = LastNumber;
                        }
                        else
                        {
                            this.Gr2[i].data = LastNumber;
                        }
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Reads a parameter TextBox back into its slot. The first letter of the control's Name
        /// picks SensInd ('I'), Apert ('A') or Sens (anything else), and its TabIndex, set to the
        /// entry index by InitParam, picks the entry. The old value is saved first so a failed
        /// parse can restore it.
        /// </summary>
        public void TestValueArray(object sender)
        {
            TextBox textBox = (TextBox)sender;
            int tabIndex = textBox.TabIndex;
            short data;
            if (textBox.Name[0] == 'I')
            {
                data = this.SensInd[tabIndex].data;
            }
            else if (textBox.Name[0] == 'A')
            {
                data = this.Apert[tabIndex].data;
            }
            else
            {
                data = this.Sens[tabIndex].data;
            }

            try
            {
                // Parses the text with ',' in place of '.', drops the sign, caps the value at 110
                // and stores it in hundredths truncated toward zero: "-12.345" gives 1234, which
                // the data setter shows back as "12.34".
                double value = Convert.ToDouble(this.ReplaceSymb(textBox.Text, '.', ','));
                if (value < 0.0)
                {
                    value = -value;
                }
                if (value > 110.0)
                {
                    value = 110.0;
                }
                short scaled = (short)(value * 100.0);
                if (textBox.Name[0] == 'I')
                {
                    this.SensInd[tabIndex].data = scaled;
                    return;
                }
                if (textBox.Name[0] == 'A')
                {
                    this.Apert[tabIndex].data = scaled;
                    return;
                }
                this.Sens[tabIndex].data = scaled;
            }
            catch
            {
                // Writing the saved value back also rewrites the TextBox, so text that won't parse
                // is replaced by the previous value.
                if (textBox.Name[0] == 'I')
                {
                    this.SensInd[tabIndex].data = data;
                }
                else if (textBox.Name[0] == 'A')
                {
                    this.Apert[tabIndex].data = data;
                }
                else
                {
                    this.Sens[tabIndex].data = data;
                }
            }
        }

        /// <summary>
        /// Mode 1 copies entry 0 to every entry (32, or 34 for SensInd), 2 sets 0, 3 sets 100
        /// (1.00 as shown); other values leave the array alone.
        /// </summary>
        public void ChangeParam(ref Array[] Param, int value)
        {
            short data = 0;
            switch (value)
            {
                case 1:
                    data = Param[0].data;
                    break;
                case 2:
                    data = 0;
                    break;
                case 3:
                    data = 100;
                    break;
                default:
                    return;
            }
            for (int i = 0; i < Param.Length; i++)
            {
                Param[i].data = data;
            }
        }

        /// <summary>
        /// Creates a new entry in Param, passed by ref so the caller's slot is replaced, with a
        /// name label, a '%' label and a TextBox. They are laid out in columns of eight, column i/8
        /// at 120-pixel steps and row i%8 at 38-pixel steps, so entry 9 puts its TextBox at (162,
        /// 74). n picks the label text from NameInd ('I') or Name101 and becomes the first letter
        /// of the TextBox name, which TestValueArray reads back.
        /// </summary>
        public void InitParam(ref Array Param, int i, TabPage tabPage, short value, char n)
        {
            Param = new Array();
            tabPage.Controls.Add(Param.Name = new Label
            {
                Text = (n == 'I' ? mynames.NameInd[i] : mynames.Name101[i]),
                Location = new Point(27 + i / 8 * 120, 19 + i % 8 * 38),
                Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular),
                AutoSize = true
            });

            tabPage.Controls.Add(Param.Ps = new Label
            {
                Text = "%",
                Location = new Point(101 + i / 8 * 120, 39 + i % 8 * 38),
                Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular),
                AutoSize = true
            });

            tabPage.Controls.Add(Param.ValueT = new TextBox
            {
                Name = n.ToString() + "tB" + i,
                Location = new Point(42 + i / 8 * 120, 36 + i % 8 * 38),
                Size = new Size(58, 20),
                Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular),
                TabIndex = i,
                Tag = i,
                AutoSize = true
            });

            Param.ValueT.Leave += new EventHandler(ParamLeave);
            Param.ValueT.KeyPress += new KeyPressEventHandler(ParamKeyPress);
            // Set last because the setter writes into ValueT; before ValueT exists it would take
            // the ComboBox branch, where ValueC is null.
            Param.data = value;
        }

        private void ParamKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.TestValueArray(sender);
            }
        }

        private void ParamLeave(object sender, EventArgs args)
        {
            this.TestValueArray(sender);
        }

        /// <summary>
        /// Builds one group entry: a label with the 1-based index as four hex digits (entry 9 shows
        /// "0x000A") and a ComboBox filled from Name101. The ComboBox name starts with numGr, so
        /// TestGr can tell Gr1 from Gr2 by a leading '1'.
        /// </summary>
        public void InitGroup(ref Array Gr, int i, TabPage tabPage, int numGr)
        {
            Gr = new Array();

            tabPage.Controls.Add(Gr.Name = new Label
            {
                Text = "0x" + (1 + i).ToString("X4"),
                Location = new Point(6 + i / 8 * 120, 29 + i % 8 * 38),
                Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular),
                AutoSize = true
            });

            tabPage.Controls.Add(Gr.ValueC = new ComboBox
            {
                Name = numGr.ToString() + "cB" + i,
                Location = new Point(50 + i / 8 * 120, 26 + i % 8 * 38),
                Size = new Size(58, 20),
                Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular),
                TabIndex = i,
                Tag = i,
                AutoSize = true
            });

            foreach (string item in mynames.Name101)
            {
                Gr.ValueC.Items.Add(item);
            }

            Gr.ValueC.Leave += new EventHandler(GrLeave);
            Gr.ValueC.KeyPress += new KeyPressEventHandler(GrKeyPress);
            // Set after the items are added, because the setter selects index i in the ComboBox
            // and that index must already exist.
            Gr.data = (short)i;
        }

        private void GrKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.TestGr(sender);
            }
        }

        private void GrLeave(object sender, EventArgs args)
        {
            this.TestGr(sender);
        }

        /// <summary>
        /// Stores the ComboBox's selected index in Gr1 or Gr2 at its TabIndex. With nothing
        /// selected the index is -1, which the data setter turns into LastNumber; if setting the
        /// selection throws, the saved value is written back instead.
        /// </summary>
        private void TestGr(object sender)
        {
            ComboBox comboBox = (ComboBox)sender;
            int tabIndex = comboBox.TabIndex;
            short data;
            if (comboBox.Name[0] == '1')
            {
                data = this.Gr1[tabIndex].data;
            }
            else
            {
                data = this.Gr2[tabIndex].data;
            }

            try
            {
                short selected = (short)comboBox.SelectedIndex;
                if (comboBox.Name[0] == '1')
                {
                    this.Gr1[tabIndex].data = selected;
                    return;
                }
                this.Gr2[tabIndex].data = selected;
            }
            catch
            {
                if (comboBox.Name[0] == '1')
                {
                    this.Gr1[tabIndex].data = data;
                    return;
                }
                this.Gr2[tabIndex].data = data;
            }
        }

        /// <summary>
        /// Collects the first 12 hex digits of str, skipping every other character, and stops at
        /// the end of the string or at a '\0'. Missing digits are padded with '0' at the end, so
        /// "12:34" reads as "123400000000", while "00-1A-2B-3C-4D-5E" gives 0x001A2B3C4D5E; digits
        /// past the twelfth are ignored. It returns true in every case.
        /// </summary>
        public bool StringToMACAddress(string str, ref ulong MAC)
        {
            byte count = 0;

            int len = 0;
            string hex = "";
            while (count < 12u)
            {
                while (len < str.Length && str[len] != '\0'
                    && (str[len] < '0' || str[len] > '9')
                    && (str[len] < 'A' || str[len] > 'F')
                    && (str[len] < 'a' || str[len] > 'f'))
                {
                    len++;
                }
                if (len >= str.Length || str[len] == '\0')
                {
                    while (count < 12u)
                    {
                        hex += "0";
                        count += 1;
                    }
                    break;
                }
                char c = str[len++];
                if (c >= 'a' && c <= 'f')
                {
                    // Subtracting 32 turns 'a' to 'f' into the upper-case letter.
                    c -= ' ';
                }
                hex += c.ToString();
                count += 1;
            }

            MAC = 0uL;
            for (count = 0; count < 12; count++)
            {
                MAC *= 16uL;
                char c = hex[count];
                // '0' to '9' give 0 to 9, and 'A' (65 - 48 = 17) drops 7 more to 10.
                byte nibble = (byte)(c - 48);
                if (c > '9')
                {
                    nibble -= 7;
                }
                MAC += nibble;
            }

            return true;
        }

        /// <summary>
        /// Returns byte pos of x, 0 being the lowest; pos 0, and any value outside 1 to 7, shifts
        /// nothing and gives the low byte.
        /// </summary>
        private uint GetOneByte(ulong x, int pos)
        {
            switch (pos)
            {
                case 7:
                    x >>= 56;
                    break;
                case 6:
                    x >>= 48;
                    break;
                case 5:
                    x >>= 40;
                    break;
                case 4:
                    x >>= 32;
                    break;
                case 3:
                    x >>= 24;
                    break;
                case 2:
                    x >>= 16;
                    break;
                case 1:
                    x >>= 8;
                    break;
            }
            return (uint)(x & 255uL);
        }

        /// <summary>
        /// Parses dotted decimal text. Each part is held as packed digits, one per byte of x, so
        /// "192" is 0x010902, and is converted through GetOneByte with weights 100, 10 and 1. A
        /// part must start with a digit, may hold at most three, and may end only at '.'; empty
        /// parts, other characters, values above 255 or more than four parts return false. Fewer
        /// parts, or an empty string, still succeed with the missing bytes left 0.
        /// </summary>
        public bool StringToIPAddress(string str, ref uint IPAddress)
        {
            uint x = 0u;

            byte cur = 0;
            byte len = 0;
            byte[] bytes = new byte[4];
            byte pos = 0;
            byte part = 0;
            x = 0u;
            while (pos < str.Length)
            {
                cur = (byte)str[pos++];
                if (part > 3u)
                {
                    break;
                }
                // Subtracting '0' wraps below zero in a byte, so '.' becomes 254 and the other
                // non-digit characters up to code 255 land above 9.
                cur -= 48;
                if (len == 0)
                {
                    if (cur > 9u)
                    {
                        return false;
                    }
                }
                else
                {
                    // After three digits the next character must be '.'.
                    if (len == 3)
                    {
                        if (cur != 254)
                        {
                            return false;
                        }
                        // 132357 is 0x020505, the packed digits 2, 5, 5; since each digit byte is
                        // at most 9, anything larger is a part above 255, such as 256 (0x020506).
                        if (x > 132357u)
                        {
                            return false;
                        }

                        bytes[part++] = (byte)(GetOneByte(x, 2) * 100u + GetOneByte(x, 1) * 10u + GetOneByte(x, 0));
                        len = 0;
                        x = 0u;
                        continue;
                    }

                    if (cur == 254)
                    {
                        if (x > 132357u)
                        {
                            return false;
                        }

                        bytes[part++] = (byte)(GetOneByte(x, 2) * 100u + GetOneByte(x, 1) * 10u + GetOneByte(x, 0));
                        len = 0;
                        x = 0u;
                        continue;
                    }

                    if (cur > 9u)
                    {
                        return false;
                    }
                }
                len++;
                x <<= 8;
                x += cur;
            }

            // The loop also stops once a fifth part would begin, so leftover characters, or a
            // separator after the fourth part, make the whole string fail.
            if (pos != str.Length || part > 3u)
            {
                return false;
            }
            if (x > 132357u)
            {
                return false;
            }

            bytes[part] = (byte)(GetOneByte(x, 2) * 100u + GetOneByte(x, 1) * 10u + GetOneByte(x, 0));
            IPAddress = bytes[1] * 16777216u + bytes[0] * 65536u + bytes[3] * 256u + bytes[2];
            return true;
        }

        /// <summary>
        /// Returns the num-th non-empty field, counted from 1, of s split at ';' and ' ', so "5;
        /// 7;;9" with num 3 gives "9"; it returns "" when num is below 1 or beyond the field count.
        /// </summary>
        public string GetNumber(string s, int num)
        {
            char[] separator = new char[]
            {
                ';',
                ' '
            };
            string result = "";
            int found = 0;
            string[] fields = s.Split(separator);
            foreach (string field in fields)
            {
                if (field.Length != 0 && ++found == num)
                {
                    result = field;
                }
            }
            return result;
        }

        /// <summary>
        /// Formats 0.1 with one decimal in the current culture and takes the character after the
        /// '0', which is that culture's decimal separator.
        /// </summary>
        private char GetPoint()
        {
            return 0.1.ToString("F1")[1];
        }

        /// <summary>
        /// Packs a decimal value into four significant digits plus a point position. For "12.5"
        /// with kilo false: 12.5 becomes 1250 after two multiplications, digits falls to 2, and the
        /// result is 1250 with posPoint 1.
        /// </summary>
        public short CalcNominal(string s, bool kilo, out short posPoint)
        {
            short result = 0;
            double value = 0.0;

            char standardPoint = this.GetPoint();
            string str = this.ReplaceSymb(s, '.', standardPoint);
            s = this.ReplaceSymb(str, ',', standardPoint);

            try
            {
                value = Convert.ToDouble(s);
            }
            catch
            {
                value = 0.0;
            }

            posPoint = 0;

            // With kilo true, "12.5" is handled as 12500: one division by 1000 back to 12.5, then
            // the same steps as in the summary, giving 1250 with posPoint 1 | 48 = 49.
            if (kilo)
            {
                value *= 1000.0;
            }

            // Zero, negative and unparsable input all return 0 with posPoint 0.
            if (value > 0.0)
            {
                int thousands = 0;
                while (value > 9999.0)
                {
                    value /= 1000.0;
                    thousands++;
                }

                int digits = 4;
                while (value < 1000.0)
                {
                    value *= 10.0;
                    digits--;
                }

                // Small values can drive digits below 1; this pulls the point back to position 1
                // and drops digits instead.
                while (digits < 1)
                {
                    // 0.05 is scaled up past 1000 with digits at -1 or below, and this loop
                    // divides back to about 50 with digits 1, which stores 50 with posPoint 0.
                    digits++;
                    value /= 10.0;
                }
                // Adding 0.5 before the truncating cast rounds halves up, so 1234.5 stores 1235.
                value += 0.5;

                result = (short)value;
                posPoint = (short)(digits - 1);

                // Only one or two divisions by 1000 are flagged, with 48 or 96 ORed above the low
                // nibble that GetNominal reads as the point position; three or more leave no flag.
                switch (thousands)
                {
                    case 1:
                        posPoint |= 48;
                        break;
                    case 2:
                        posPoint |= 96;
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// One editable entry: its controls plus a short value. Parameter entries use ValueT and
        /// Ps, group entries use ValueC, and Name is the label in both.
        /// </summary>
        public class Array
        {
            public Label Name;
            public TextBox ValueT;
            public ComboBox ValueC;
            public Label Ps;
            private short Data;

            public short data
            {
                get
                {
                    return this.Data;
                }
                // With a TextBox, the value is stored unclamped and shown in hundredths with two
                // decimals, 1234 as "12.34" in the current culture's separator. Without one, it is
                // clamped for the ComboBox, where values above LastNumber and any negative value
                // become LastNumber before serving as the selected index, so ValueC must be set.
                set
                {
                    this.Data = value;
                    if (this.ValueT != null)
                    {
                        this.ValueT.Text = (this.Data / 100.0).ToString("F2");
                        return;
                    }
                    if (this.Data > LastNumber)
                    {
                        this.Data = LastNumber;
                    }
                    if (this.Data < 0)
                    {
                        this.Data = LastNumber;
                    }
                    this.ValueC.SelectedIndex = this.Data;
                }
            }
        }
    }
}

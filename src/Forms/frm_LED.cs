/*
 * Builds the configuration dialog for an LED action on up to eight outputs and turns the user's
 * choices into a tree node. The constructor reads the shared per-output usage state in MyClass to
 * enable or disable each output control. It hooks the static language delegate, and in Modify mode
 * it restores every control from the values stored on the selected node. OK calls CreateNode,
 * which builds the node's label, port list and English message list, marks the chosen outputs as
 * held by the LED, and stores each control's state under keys that the constructor reads back.
 * GetMessage later turns a node's message pairs into text lines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using MyControls;
using System.Collections.Generic;

namespace NORVIZO.Forms
{
	/// <summary>
	/// Form whose eight OnOff_Device_Control fields map one to one onto outputs OUT1 to OUT8;
	/// control n always supplies the data for OUTn.
	/// </summary>
	public class frm_LED : System.Windows.Forms.Form
	{
		public System.Windows.Forms.PictureBox pictureBox1;
		public System.Windows.Forms.Button btnOK;
		public System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Output 1 control. Its Name is also the prefix of the keys used to save and restore its
		/// state on a tree node, so renaming it breaks restoring nodes saved under the old name.
		/// </summary>
		private MyControls.OnOff_Device_Control onOff_Device_Control1;
		private MyControls.OnOff_Device_Control onOff_Device_Control2;
		private MyControls.OnOff_Device_Control onOff_Device_Control3;
		private MyControls.OnOff_Device_Control onOff_Device_Control4;
		private MyControls.OnOff_Device_Control onOff_Device_Control5;
		private MyControls.OnOff_Device_Control onOff_Device_Control6;
		private MyControls.OnOff_Device_Control onOff_Device_Control7;
		private MyControls.OnOff_Device_Control onOff_Device_Control8;
		public System.Windows.Forms.Button btnChangeDevice;
		/// <summary>
		/// Node the dialog was opened for. The constructor replaces the initial empty node with the
		/// caller's node, and CreateNode and the change-device dialog both receive it.
		/// </summary>
		private MyTreeNode selectTreeNode = new MyTreeNode();
		/// <summary>
		/// Designer container; Dispose only disposes it when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// sourceDevice is the device the edited node currently represents, so outputs it holds
		/// stay selectable. The enable rules run before the saved values are restored, and the
		/// language texts are applied in between.
		/// </summary>
		public frm_LED(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
		{
			InitializeComponent();
			selectTreeNode = SelectTreeNode;

			this.pictureBox1.BackgroundImage = global::NORVIZO.Properties.Resources.LED;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			// The bitmap copy exists only to obtain an icon handle through GetHicon, so it is
			// disposed as soon as the Icon has been created from that handle.
			System.Drawing.Bitmap btIcon = new Bitmap(global::NORVIZO.Properties.Resources.LED);
			System.Drawing.Icon WorkareaIcon = System.Drawing.Icon.FromHandle(btIcon.GetHicon());
			btIcon.Dispose();
			this.Icon = WorkareaIcon;

			// Changing the device only makes sense for an existing node, so the button is enabled
			// only in Modify mode.
			if(MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
				btnChangeDevice.Enabled = true;
			else
				btnChangeDevice.Enabled = false;
			// An output is locked when it is held by a device other than the LED, other than
			// sourceDevice, and other than NONE. For example, if Out1_OnUse is a third device,
			// control 1 is disabled. If it is LED, NONE or sourceDevice, control 1 keeps the
			// enabled state it had.
			if(MyClass.Out1_OnUse != MyClass.Device.LED &&
				MyClass.Out1_OnUse != sourceDevice &&
				MyClass.Out1_OnUse != MyClass.Device.NONE)
				onOff_Device_Control1.Enabled = false;
			if(MyClass.Out2_OnUse != MyClass.Device.LED &&
				MyClass.Out2_OnUse != sourceDevice &&
				MyClass.Out2_OnUse != MyClass.Device.NONE)
				onOff_Device_Control2.Enabled = false;
			if(MyClass.Out3_OnUse != MyClass.Device.LED &&
				MyClass.Out3_OnUse != sourceDevice &&
				MyClass.Out3_OnUse != MyClass.Device.NONE)
				onOff_Device_Control3.Enabled = false;
			if(MyClass.Out4_OnUse != MyClass.Device.LED &&
				MyClass.Out4_OnUse != sourceDevice &&
				MyClass.Out4_OnUse != MyClass.Device.NONE)
				onOff_Device_Control4.Enabled = false;
			if(MyClass.Out5_OnUse != MyClass.Device.LED &&
				MyClass.Out5_OnUse != sourceDevice &&
				MyClass.Out5_OnUse != MyClass.Device.NONE)
				onOff_Device_Control5.Enabled = false;
			if(MyClass.Out6_OnUse != MyClass.Device.LED &&
				MyClass.Out6_OnUse != sourceDevice &&
				MyClass.Out6_OnUse != MyClass.Device.NONE)
				onOff_Device_Control6.Enabled = false;
			if(MyClass.Out7_OnUse != MyClass.Device.LED &&
				MyClass.Out7_OnUse != sourceDevice &&
				MyClass.Out7_OnUse != MyClass.Device.NONE)
				onOff_Device_Control7.Enabled = false;
			if(MyClass.Out8_OnUse != MyClass.Device.LED &&
				MyClass.Out8_OnUse != sourceDevice &&
				MyClass.Out8_OnUse != MyClass.Device.NONE)
				onOff_Device_Control8.Enabled = false;
			// These count checks run after the holder checks and override them. An output whose
			// use count is 0 is re-enabled even if Out1_OnUse still names another device. Only
			// outputs 1 to 5 get this check.
			if(MyClass.Out1_OnUseCount == 0)
				onOff_Device_Control1.Enabled = true;
			if(MyClass.Out2_OnUseCount == 0)
				onOff_Device_Control2.Enabled = true;
			if(MyClass.Out3_OnUseCount == 0)
				onOff_Device_Control3.Enabled = true;
			if(MyClass.Out4_OnUseCount == 0)
				onOff_Device_Control4.Enabled = true;
			if(MyClass.Out5_OnUseCount == 0)
				onOff_Device_Control5.Enabled = true;
			// Outputs 6 to 8 end up disabled whatever the checks above decided, matching their
			// designer setting.
			this.onOff_Device_Control6.Enabled = false;
			this.onOff_Device_Control7.Enabled = false;
			this.onOff_Device_Control8.Enabled = false;

			// Both handlers are subscribed, and each returns without change unless the language is
			// its own. A single call with MyClass.language therefore applies exactly one set of
			// texts.
			MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
			MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
			MyClass.LanguageDelegata(MyClass.language);
			// The delegate is static and would otherwise keep calling into this form's controls
			// after the form is closed, so both handlers are removed on FormClosed.
			FormClosed += (s, e) => { MyClass.LanguageDelegata -= ControlTextSetToChinese; MyClass.LanguageDelegata -= ControlTextSetToEnglish; };

			// Forty values are restored, five properties for each of the eight controls, each
			// keyed by control Name plus property name. The casts unbox, so each stored object
			// must be exactly a bool, int or decimal as CreateNode writes it. Values are restored
			// even into controls that were disabled above.
			if(MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
			{
				onOff_Device_Control1.IsUse							= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "IsUse");
				onOff_Device_Control2.IsUse							= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "IsUse");
				onOff_Device_Control3.IsUse							= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "IsUse");
				onOff_Device_Control4.IsUse							= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "IsUse");
				onOff_Device_Control5.IsUse							= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "IsUse");
				onOff_Device_Control6.IsUse							= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "IsUse");
				onOff_Device_Control7.IsUse							= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "IsUse");
				onOff_Device_Control8.IsUse							= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "IsUse"); 
				onOff_Device_Control1.ComboBoxSelectIndex			= (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "ComboBoxSelectIndex");
				onOff_Device_Control2.ComboBoxSelectIndex			= (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "ComboBoxSelectIndex");
				onOff_Device_Control3.ComboBoxSelectIndex			= (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "ComboBoxSelectIndex");
				onOff_Device_Control4.ComboBoxSelectIndex			= (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "ComboBoxSelectIndex");
				onOff_Device_Control5.ComboBoxSelectIndex			= (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "ComboBoxSelectIndex");
				onOff_Device_Control6.ComboBoxSelectIndex			= (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "ComboBoxSelectIndex");
				onOff_Device_Control7.ComboBoxSelectIndex			= (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "ComboBoxSelectIndex");
				onOff_Device_Control8.ComboBoxSelectIndex			= (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "ComboBoxSelectIndex");
				onOff_Device_Control1.numericUpDownValue			= (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "numericUpDownValue");
				onOff_Device_Control2.numericUpDownValue			= (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "numericUpDownValue"); 
				onOff_Device_Control3.numericUpDownValue			= (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "numericUpDownValue"); 
				onOff_Device_Control4.numericUpDownValue			= (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "numericUpDownValue");
				onOff_Device_Control5.numericUpDownValue			= (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "numericUpDownValue"); 
				onOff_Device_Control6.numericUpDownValue			= (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "numericUpDownValue"); 
				onOff_Device_Control7.numericUpDownValue			= (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "numericUpDownValue"); 
				onOff_Device_Control8.numericUpDownValue			= (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "numericUpDownValue");
				onOff_Device_Control1.FirstRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "FirstRadioButton_IsChecked");
				onOff_Device_Control2.FirstRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "FirstRadioButton_IsChecked");
				onOff_Device_Control3.FirstRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "FirstRadioButton_IsChecked");
				onOff_Device_Control4.FirstRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "FirstRadioButton_IsChecked");
				onOff_Device_Control5.FirstRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "FirstRadioButton_IsChecked");
				onOff_Device_Control6.FirstRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "FirstRadioButton_IsChecked");
				onOff_Device_Control7.FirstRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "FirstRadioButton_IsChecked");
				onOff_Device_Control8.FirstRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "FirstRadioButton_IsChecked");
				onOff_Device_Control1.SecondRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "SecondRadioButton_IsChecked");
				onOff_Device_Control2.SecondRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "SecondRadioButton_IsChecked");
				onOff_Device_Control3.SecondRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "SecondRadioButton_IsChecked");
				onOff_Device_Control4.SecondRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "SecondRadioButton_IsChecked");
				onOff_Device_Control5.SecondRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "SecondRadioButton_IsChecked");
				onOff_Device_Control6.SecondRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "SecondRadioButton_IsChecked");
				onOff_Device_Control7.SecondRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "SecondRadioButton_IsChecked");
				onOff_Device_Control8.SecondRadioButton_IsChecked	= (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "SecondRadioButton_IsChecked"); 
			}
		}

		/// <summary>
		/// Builds a new node from the current control states, or deletes the edited node when no
		/// output is used. device only supplies the node's Name and image keys. Both message lists
		/// hold a separator at index 0, followed by pairs of output name and state. That shape is
		/// what the text loops below and GetMessage index into.
		/// </summary>
		public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
		{
			MyTreeNode node = new MyTreeNode();
			List<string> NodePort = new List<string>();
			List<string> NodeMessageENG = new List<string>();
			List<string> NodeMessageCHT = new List<string>();
			int i = 0;

			node.Name = device.ToString();
			// The image keys reuse the device name, so the tree's image list must contain an entry
			// under that enum name.
			node.ImageKey = node.Name;
			node.SelectedImageKey = node.Name;
			// Text is only initialised for CHINESE and ENGLISH; the prefix is the Chinese label
			// or, for example, "LED: " in English.
			if(MyClass.language == MyClass.Language.CHINESE)
			{
				node.Text = "灯: ";
			}
			if(MyClass.language == MyClass.Language.ENGLISH)
			{
				node.Text = node.Name + ": ";
			}

			string nodeMessage = string.Empty;					// 省略了輸出類型, 因為目前沒有所以默認為數位輸出.
			// Index 0 holds the "&&" joiner that the text loops insert after every pair; starting
			// both lists with it puts the first pair at indices 1 and 2.
			nodeMessage = "&&";
			NodeMessageENG.Add(nodeMessage);
			NodeMessageCHT.Add(nodeMessage);
			
			// 組合成 [接腳]=[設定1] (輸出1) [接腳]=[設定2] (輸出2) 等訊號.
			if(MyClass.language == MyClass.Language.CHINESE)
			{
				// The Chinese list is only filled when the UI is Chinese because it is used only
				// for the display text. The stored message and port list come from the English
				// branch below.
				if(onOff_Device_Control1.IsUse == true)
				{
					NodeMessageCHT.Add("输出1");
					if(onOff_Device_Control1.FirstRadioButton_IsChecked)
						NodeMessageCHT.Add("开");
					else
						NodeMessageCHT.Add("关");
				}
				if(onOff_Device_Control2.IsUse == true)
				{
					NodeMessageCHT.Add("输出2");
					if(onOff_Device_Control2.FirstRadioButton_IsChecked)
						NodeMessageCHT.Add("开");
					else
						NodeMessageCHT.Add("关");
				}
				if(onOff_Device_Control3.IsUse == true)
				{
					NodeMessageCHT.Add("输出3");
					if(onOff_Device_Control3.FirstRadioButton_IsChecked)
						NodeMessageCHT.Add("开");
					else
						NodeMessageCHT.Add("关");
				}
				if(onOff_Device_Control4.IsUse == true)
				{
					NodeMessageCHT.Add("输出4");
					if(onOff_Device_Control4.FirstRadioButton_IsChecked)
						NodeMessageCHT.Add("开");
					else
						NodeMessageCHT.Add("关");
				}
				if(onOff_Device_Control5.IsUse == true)
				{
					NodeMessageCHT.Add("输出5");
					if(onOff_Device_Control5.FirstRadioButton_IsChecked)
						NodeMessageCHT.Add("开");
					else
						NodeMessageCHT.Add("关");
				}
				if(onOff_Device_Control6.IsUse == true)
				{
					NodeMessageCHT.Add("输出6");
					if(onOff_Device_Control6.FirstRadioButton_IsChecked)
						NodeMessageCHT.Add("开");
					else
						NodeMessageCHT.Add("关");
				}
				if(onOff_Device_Control7.IsUse == true)
				{
					NodeMessageCHT.Add("输出7");
					if(onOff_Device_Control7.FirstRadioButton_IsChecked)
						NodeMessageCHT.Add("开");
					else
						NodeMessageCHT.Add("关");
				}
				if(onOff_Device_Control8.IsUse == true)
				{
					NodeMessageCHT.Add("输出8");
					if(onOff_Device_Control8.FirstRadioButton_IsChecked)
						NodeMessageCHT.Add("开");
					else
						NodeMessageCHT.Add("关");
				}
			}
			// This branch runs in every language, because node.Port and node.NodeMessage are
			// always taken from NodePort and NodeMessageENG. An output is reported as ON when its
			// first radio button is checked and as OFF otherwise; the second radio button is not
			// consulted.
			if(onOff_Device_Control1.IsUse == true)
			{
				NodePort.Add("OUT1");
				NodeMessageENG.Add("OUT1");
				if(onOff_Device_Control1.FirstRadioButton_IsChecked)
					NodeMessageENG.Add("ON");
				else
					NodeMessageENG.Add("OFF");
				
			}
			if(onOff_Device_Control2.IsUse == true)
			{
				NodePort.Add("OUT2");
				NodeMessageENG.Add("OUT2");
				if(onOff_Device_Control2.FirstRadioButton_IsChecked)
					NodeMessageENG.Add("ON");
				else
					NodeMessageENG.Add("OFF");
				
			}
			if(onOff_Device_Control3.IsUse == true)
			{
				NodePort.Add("OUT3");
				NodeMessageENG.Add("OUT3");
				if(onOff_Device_Control3.FirstRadioButton_IsChecked)
					NodeMessageENG.Add("ON");
				else
					NodeMessageENG.Add("OFF");
			}
			if(onOff_Device_Control4.IsUse == true)
			{
				NodePort.Add("OUT4");
				NodeMessageENG.Add("OUT4");
				if(onOff_Device_Control4.FirstRadioButton_IsChecked)
					NodeMessageENG.Add("ON");
				else
					NodeMessageENG.Add("OFF");
			}
			if(onOff_Device_Control5.IsUse == true)
			{
				NodePort.Add("OUT5");
				NodeMessageENG.Add("OUT5");
				if(onOff_Device_Control5.FirstRadioButton_IsChecked)
					NodeMessageENG.Add("ON");
				else
					NodeMessageENG.Add("OFF");
			}
			if(onOff_Device_Control6.IsUse == true)
			{
				NodePort.Add("OUT6");
				NodeMessageENG.Add("OUT6");
				if(onOff_Device_Control6.FirstRadioButton_IsChecked)
					NodeMessageENG.Add("ON");
				else
					NodeMessageENG.Add("OFF");
			}
			if(onOff_Device_Control7.IsUse == true)
			{
				NodePort.Add("OUT7");
				NodeMessageENG.Add("OUT7");
				if(onOff_Device_Control7.FirstRadioButton_IsChecked)
					NodeMessageENG.Add("ON");
				else
					NodeMessageENG.Add("OFF");
			}
			if(onOff_Device_Control8.IsUse == true)
			{
				NodePort.Add("OUT8");
				NodeMessageENG.Add("OUT8");
				if(onOff_Device_Control8.FirstRadioButton_IsChecked)
					NodeMessageENG.Add("ON");
				else
					NodeMessageENG.Add("OFF");
			}

			// With no output in use, Add mode simply returns and no node is created. Modify mode
			// deletes the edited node instead, so unticking every output removes the action from
			// the tree.
			if(NodePort.Count == 0)
			{
				if(MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Add)
					return;     // 狀態是新增模式, 就不用刪除(因為這個狀態這個節是新增)
				MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
				return;
			}
			
			// Pairs start at index 1 and step by 2. Every output adds two entries after the single
			// separator, so the count is odd and i+1 stays in range.
			if(MyClass.language == MyClass.Language.CHINESE)
			{
				for(i=1; i<NodeMessageCHT.Count; i+=2) 
					node.Text += "[" + NodeMessageCHT[i] + "]=[" + NodeMessageCHT[i+1] + "] " + NodeMessageCHT[0] + " ";
			}
			// Example: OUT1 ON and OUT3 OFF give ["&&","OUT1","ON","OUT3","OFF"], and Text becomes
			// "LED: [OUT1]=[ON] && [OUT3]=[OFF] && ".
			if(MyClass.language == MyClass.Language.ENGLISH)
			{
				for(i=1; i<NodeMessageENG.Count; i+=2) 
					node.Text += "[" + NodeMessageENG[i] + "]=[" + NodeMessageENG[i+1] + "] " + NodeMessageENG[0] + " ";
			}
			
			// Cutting three characters drops the trailing "&& ", leaving "LED: [OUT1]=[ON] &&
			// [OUT3]=[OFF] " before the padding from AddSpace(16). The cut is safe because at
			// least one pair was added when this line is reached.
			node.Text = node.Text.Substring(0, node.Text.Length-3) + MyClass.AddSpace(16);
			// Each used output is recorded as held by the LED in the shared state that later
			// dialogs read. Outputs left unused are not changed here.
			if(onOff_Device_Control1.IsUse == true) MyClass.Out1_OnUse = MyClass.Device.LED;
			if(onOff_Device_Control2.IsUse == true) MyClass.Out2_OnUse = MyClass.Device.LED;
			if(onOff_Device_Control3.IsUse == true) MyClass.Out3_OnUse = MyClass.Device.LED;
			if(onOff_Device_Control4.IsUse == true) MyClass.Out4_OnUse = MyClass.Device.LED;
			if(onOff_Device_Control5.IsUse == true) MyClass.Out5_OnUse = MyClass.Device.LED;
			if(onOff_Device_Control6.IsUse == true) MyClass.Out6_OnUse = MyClass.Device.LED;
			if(onOff_Device_Control7.IsUse == true) MyClass.Out7_OnUse = MyClass.Device.LED;
			if(onOff_Device_Control8.IsUse == true) MyClass.Out8_OnUse = MyClass.Device.LED;
			// The stored values are cleared before the 40 entries are written. Their keys and
			// value types must match the reads in the constructor, or restoring the node in Modify
			// mode fails.
			node.FrmDataClearAllValue();
			node.FrmDataAddValue(onOff_Device_Control1.Name + "IsUse", onOff_Device_Control1.IsUse);
			node.FrmDataAddValue(onOff_Device_Control2.Name + "IsUse", onOff_Device_Control2.IsUse);
			node.FrmDataAddValue(onOff_Device_Control3.Name + "IsUse", onOff_Device_Control3.IsUse);
			node.FrmDataAddValue(onOff_Device_Control4.Name + "IsUse", onOff_Device_Control4.IsUse);
			node.FrmDataAddValue(onOff_Device_Control5.Name + "IsUse", onOff_Device_Control5.IsUse);
			node.FrmDataAddValue(onOff_Device_Control6.Name + "IsUse", onOff_Device_Control6.IsUse);
			node.FrmDataAddValue(onOff_Device_Control7.Name + "IsUse", onOff_Device_Control7.IsUse);
			node.FrmDataAddValue(onOff_Device_Control8.Name + "IsUse", onOff_Device_Control8.IsUse);
			node.FrmDataAddValue(onOff_Device_Control1.Name + "ComboBoxSelectIndex", onOff_Device_Control1.ComboBoxSelectIndex);
			node.FrmDataAddValue(onOff_Device_Control2.Name + "ComboBoxSelectIndex", onOff_Device_Control2.ComboBoxSelectIndex);
			node.FrmDataAddValue(onOff_Device_Control3.Name + "ComboBoxSelectIndex", onOff_Device_Control3.ComboBoxSelectIndex);
			node.FrmDataAddValue(onOff_Device_Control4.Name + "ComboBoxSelectIndex", onOff_Device_Control4.ComboBoxSelectIndex);
			node.FrmDataAddValue(onOff_Device_Control5.Name + "ComboBoxSelectIndex", onOff_Device_Control5.ComboBoxSelectIndex);
			node.FrmDataAddValue(onOff_Device_Control6.Name + "ComboBoxSelectIndex", onOff_Device_Control6.ComboBoxSelectIndex);
			node.FrmDataAddValue(onOff_Device_Control7.Name + "ComboBoxSelectIndex", onOff_Device_Control7.ComboBoxSelectIndex);
			node.FrmDataAddValue(onOff_Device_Control8.Name + "ComboBoxSelectIndex", onOff_Device_Control8.ComboBoxSelectIndex);
			node.FrmDataAddValue(onOff_Device_Control1.Name + "numericUpDownValue", onOff_Device_Control1.numericUpDownValue);
			node.FrmDataAddValue(onOff_Device_Control2.Name + "numericUpDownValue", onOff_Device_Control2.numericUpDownValue);
			node.FrmDataAddValue(onOff_Device_Control3.Name + "numericUpDownValue", onOff_Device_Control3.numericUpDownValue);
			node.FrmDataAddValue(onOff_Device_Control4.Name + "numericUpDownValue", onOff_Device_Control4.numericUpDownValue);
			node.FrmDataAddValue(onOff_Device_Control5.Name + "numericUpDownValue", onOff_Device_Control5.numericUpDownValue);
			node.FrmDataAddValue(onOff_Device_Control6.Name + "numericUpDownValue", onOff_Device_Control6.numericUpDownValue);
			node.FrmDataAddValue(onOff_Device_Control7.Name + "numericUpDownValue", onOff_Device_Control7.numericUpDownValue);
			node.FrmDataAddValue(onOff_Device_Control8.Name + "numericUpDownValue", onOff_Device_Control8.numericUpDownValue);
			node.FrmDataAddValue(onOff_Device_Control1.Name + "FirstRadioButton_IsChecked", onOff_Device_Control1.FirstRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control2.Name + "FirstRadioButton_IsChecked", onOff_Device_Control2.FirstRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control3.Name + "FirstRadioButton_IsChecked", onOff_Device_Control3.FirstRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control4.Name + "FirstRadioButton_IsChecked", onOff_Device_Control4.FirstRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control5.Name + "FirstRadioButton_IsChecked", onOff_Device_Control5.FirstRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control6.Name + "FirstRadioButton_IsChecked", onOff_Device_Control6.FirstRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control7.Name + "FirstRadioButton_IsChecked", onOff_Device_Control7.FirstRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control8.Name + "FirstRadioButton_IsChecked", onOff_Device_Control8.FirstRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control1.Name + "SecondRadioButton_IsChecked", onOff_Device_Control1.SecondRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control2.Name + "SecondRadioButton_IsChecked", onOff_Device_Control2.SecondRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control3.Name + "SecondRadioButton_IsChecked", onOff_Device_Control3.SecondRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control4.Name + "SecondRadioButton_IsChecked", onOff_Device_Control4.SecondRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control5.Name + "SecondRadioButton_IsChecked", onOff_Device_Control5.SecondRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control6.Name + "SecondRadioButton_IsChecked", onOff_Device_Control6.SecondRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control7.Name + "SecondRadioButton_IsChecked", onOff_Device_Control7.SecondRadioButton_IsChecked);
			node.FrmDataAddValue(onOff_Device_Control8.Name + "SecondRadioButton_IsChecked", onOff_Device_Control8.SecondRadioButton_IsChecked);
			// Port lists only the used outputs, for example ["OUT1","OUT3"], while NodeMessage
			// keeps the English pairs that GetMessage reads regardless of display language.
			node.Port = NodePort;
			node.IndentType = MyClass.IndentType.None;
			node.NodeMessage = NodeMessageENG;
			
			// The finished node is handed to MyClass.AddToTreeview together with the node the
			// dialog was opened for.
			MyClass.AddToTreeview(node, selectTreeNode, true);
		}
		
		/// <summary>
		/// Builds the text for an LED node from its stored English message pairs, skipping the
		/// separator at index 0. A node with a non-empty ID is preceded by a "Label_&lt;ID&gt;:"
		/// line, using indentation from MyClass.AddTab(IndentCount). For
		/// ["&amp;&amp;","OUT1","ON","OUT3","OFF"] and Name "LED" the result is "LED(OUT1,ON); ", a
		/// newline with indentation, then "LED(OUT3,OFF); ". A list holding only the separator
		/// yields no statements.
		/// </summary>
		public static string GetMessage(MyTreeNode node)
		{
			string message = string.Empty;
			int i = 0;
			if(node.ID != string.Empty)
			{
				message += "\n" + MyClass.AddTab(node.IndentCount);
				message += "Label_" + node.ID + ":  \n";
				message += MyClass.AddTab(node.IndentCount);
			}
			for(i=1; i<node.NodeMessage.Count; i+=2)
			{
				message += node.Name + "(";
				message += node.NodeMessage[i] + "," + node.NodeMessage[i+1] + "); ";
				// A newline and indentation are added only when another pair follows, so the text
				// never ends with a blank indented line.
				if(i+2 < node.NodeMessage.Count)
				{
					message += "\n";
					message += MyClass.AddTab(node.IndentCount);
				}
			}
			return message;
		}
		
		// ------------------------------------------------------------
		// 按鈕-取消 (使用者按下取消後，關閉視窗)
		// ------------------------------------------------------------
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Closing without calling CreateNode leaves the tree and the shared output state
			// unchanged.
			this.Close();
		}
		// ------------------------------------------------------------
		// 按鈕-確認 (使用者按下確認後，將介面資料顯示出來)
		// ------------------------------------------------------------
		private void btnOK_Click(object sender, EventArgs e)
		{
			// The node is built before closing. Closing then fires FormClosed, which removes the
			// language handlers.
			CreateNode(MyClass.Device.LED, selectTreeNode);
			this.Close();
		}
		/// <summary>
		/// Sets the Chinese captions only when the delegate passes CHINESE; any other value leaves
		/// the texts as they are.
		/// </summary>
		private void ControlTextSetToChinese(MyClass.Language language)
		{
			if(language == MyClass.Language.CHINESE)
			{
				btnOK.Text = "确认";
				btnCancel.Text = "取消";
				this.Text = "LED";
				btnChangeDevice.Text = "更换设备";
				this.onOff_Device_Control1.GroupName = "输出1";
				this.onOff_Device_Control2.GroupName = "输出2";
				this.onOff_Device_Control3.GroupName = "输出3";
				this.onOff_Device_Control4.GroupName = "输出4";
				this.onOff_Device_Control5.GroupName = "输出5";
				this.onOff_Device_Control6.GroupName = "输出6";
				this.onOff_Device_Control7.GroupName = "输出7";
				this.onOff_Device_Control8.GroupName = "输出8";
				this.onOff_Device_Control1.CheckBoxName = "使用";
				this.onOff_Device_Control2.CheckBoxName = "使用";
				this.onOff_Device_Control3.CheckBoxName = "使用";
				this.onOff_Device_Control4.CheckBoxName = "使用";
				this.onOff_Device_Control5.CheckBoxName = "使用";
				this.onOff_Device_Control6.CheckBoxName = "使用";
				this.onOff_Device_Control7.CheckBoxName = "使用";
				this.onOff_Device_Control8.CheckBoxName = "使用";
				this.onOff_Device_Control1.FirstRadioButton_Text = "打开";
				this.onOff_Device_Control2.FirstRadioButton_Text = "打开";
				this.onOff_Device_Control3.FirstRadioButton_Text = "打开";
				this.onOff_Device_Control4.FirstRadioButton_Text = "打开";
				this.onOff_Device_Control5.FirstRadioButton_Text = "打开";
				this.onOff_Device_Control6.FirstRadioButton_Text = "打开";
				this.onOff_Device_Control7.FirstRadioButton_Text = "打开";
				this.onOff_Device_Control8.FirstRadioButton_Text = "打开";
				this.onOff_Device_Control1.SecondRadioButton_Text = "关闭";
				this.onOff_Device_Control2.SecondRadioButton_Text = "关闭";
				this.onOff_Device_Control3.SecondRadioButton_Text = "关闭";
				this.onOff_Device_Control4.SecondRadioButton_Text = "关闭";
				this.onOff_Device_Control5.SecondRadioButton_Text = "关闭";
				this.onOff_Device_Control6.SecondRadioButton_Text = "关闭";
				this.onOff_Device_Control7.SecondRadioButton_Text = "关闭";
				this.onOff_Device_Control8.SecondRadioButton_Text = "关闭";
			}			
		}
		/// <summary>
		/// English counterpart of the Chinese handler; it acts only when the delegate passes
		/// ENGLISH.
		/// </summary>
		private void ControlTextSetToEnglish(MyClass.Language language)
		{
			if(language == MyClass.Language.ENGLISH)
			{
				btnOK.Text = "OK";
				btnCancel.Text = "Cancel";
				this.Text = "LED";
				btnChangeDevice.Text = "Change device";
				this.onOff_Device_Control1.GroupName = "OUT1";
				this.onOff_Device_Control2.GroupName = "OUT2";
				this.onOff_Device_Control3.GroupName = "OUT3";
				this.onOff_Device_Control4.GroupName = "OUT4";
				this.onOff_Device_Control5.GroupName = "OUT5";
				this.onOff_Device_Control6.GroupName = "OUT6";
				this.onOff_Device_Control7.GroupName = "OUT7";
				this.onOff_Device_Control8.GroupName = "OUT8";
				this.onOff_Device_Control1.CheckBoxName = "Use";
				this.onOff_Device_Control2.CheckBoxName = "Use";
				this.onOff_Device_Control3.CheckBoxName = "Use";
				this.onOff_Device_Control4.CheckBoxName = "Use";
				this.onOff_Device_Control5.CheckBoxName = "Use";
				this.onOff_Device_Control6.CheckBoxName = "Use";
				this.onOff_Device_Control7.CheckBoxName = "Use";
				this.onOff_Device_Control8.CheckBoxName = "Use";
				this.onOff_Device_Control1.FirstRadioButton_Text = "ON";
				this.onOff_Device_Control2.FirstRadioButton_Text = "ON";
				this.onOff_Device_Control3.FirstRadioButton_Text = "ON";
				this.onOff_Device_Control4.FirstRadioButton_Text = "ON";
				this.onOff_Device_Control5.FirstRadioButton_Text = "ON";
				this.onOff_Device_Control6.FirstRadioButton_Text = "ON";
				this.onOff_Device_Control7.FirstRadioButton_Text = "ON";
				this.onOff_Device_Control8.FirstRadioButton_Text = "ON";
				this.onOff_Device_Control1.SecondRadioButton_Text = "OFF";
				this.onOff_Device_Control2.SecondRadioButton_Text = "OFF";
				this.onOff_Device_Control3.SecondRadioButton_Text = "OFF";
				this.onOff_Device_Control4.SecondRadioButton_Text = "OFF";
				this.onOff_Device_Control5.SecondRadioButton_Text = "OFF";
				this.onOff_Device_Control6.SecondRadioButton_Text = "OFF";
				this.onOff_Device_Control7.SecondRadioButton_Text = "OFF";
				this.onOff_Device_Control8.SecondRadioButton_Text = "OFF";
			}			
		}
		private void btnChangeDevice_Click(object sender, EventArgs e)
		{
			// The replacement dialog receives the edited node and LED as the current device. It
			// runs modally and is disposed by the using block, and this form closes afterwards
			// whatever the dialog's result was.
			using (frm_ChangeToOtherDevice frm = new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.LED)) frm.ShowDialog();
			this.Close();
		}

		/// <summary>
		/// Releases the designer container, if one was created, before the base form's own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Every output starts unused with its first radio button checked, and
		/// outputs 6 to 8 start disabled. AcceptButton and CancelButton let Enter run the OK path
		/// and Esc the Cancel path.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.onOff_Device_Control8 = new MyControls.OnOff_Device_Control();
			this.onOff_Device_Control7 = new MyControls.OnOff_Device_Control();
			this.onOff_Device_Control6 = new MyControls.OnOff_Device_Control();
			this.onOff_Device_Control5 = new MyControls.OnOff_Device_Control();
			this.onOff_Device_Control4 = new MyControls.OnOff_Device_Control();
			this.onOff_Device_Control3 = new MyControls.OnOff_Device_Control();
			this.onOff_Device_Control2 = new MyControls.OnOff_Device_Control();
			this.onOff_Device_Control1 = new MyControls.OnOff_Device_Control();
			this.btnChangeDevice = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(115, 28);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(150, 150);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(380, 28);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(115, 78);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(530, 28);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(115, 78);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// onOff_Device_Control8
			// 
			this.onOff_Device_Control8.CheckBoxName = "CheckBoxName";
			this.onOff_Device_Control8.ComboBoxFirstItemText = "Item1";
			this.onOff_Device_Control8.ComboBoxSelectIndex = 0;
			this.onOff_Device_Control8.ComboBoxSencodItemText = "Item2";
			this.onOff_Device_Control8.ComboBoxVisible = false;
			this.onOff_Device_Control8.Enabled = false;
			this.onOff_Device_Control8.FirstRadioButton_IsChecked = true;
			this.onOff_Device_Control8.FirstRadioButton_Text = "Text";
			this.onOff_Device_Control8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.onOff_Device_Control8.GroupName = "GroupName";
			this.onOff_Device_Control8.IsUse = false;
			this.onOff_Device_Control8.Location = new System.Drawing.Point(514, 323);
			this.onOff_Device_Control8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.onOff_Device_Control8.Name = "onOff_Device_Control8";
			this.onOff_Device_Control8.NumericUpDownFirstDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control8.NumericUpDownSecondDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control8.numericUpDownValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control8.NumericUpDownVisible = false;
			this.onOff_Device_Control8.SecondRadioButton_IsChecked = false;
			this.onOff_Device_Control8.SecondRadioButton_Text = "Text";
			this.onOff_Device_Control8.Size = new System.Drawing.Size(148, 92);
			this.onOff_Device_Control8.TabIndex = 10;
			// 
			// onOff_Device_Control7
			// 
			this.onOff_Device_Control7.CheckBoxName = "CheckBoxName";
			this.onOff_Device_Control7.ComboBoxFirstItemText = "Item1";
			this.onOff_Device_Control7.ComboBoxSelectIndex = 0;
			this.onOff_Device_Control7.ComboBoxSencodItemText = "Item2";
			this.onOff_Device_Control7.ComboBoxVisible = false;
			this.onOff_Device_Control7.Enabled = false;
			this.onOff_Device_Control7.FirstRadioButton_IsChecked = true;
			this.onOff_Device_Control7.FirstRadioButton_Text = "Text";
			this.onOff_Device_Control7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.onOff_Device_Control7.GroupName = "GroupName";
			this.onOff_Device_Control7.IsUse = false;
			this.onOff_Device_Control7.Location = new System.Drawing.Point(347, 323);
			this.onOff_Device_Control7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.onOff_Device_Control7.Name = "onOff_Device_Control7";
			this.onOff_Device_Control7.NumericUpDownFirstDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control7.NumericUpDownSecondDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control7.numericUpDownValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control7.NumericUpDownVisible = false;
			this.onOff_Device_Control7.SecondRadioButton_IsChecked = false;
			this.onOff_Device_Control7.SecondRadioButton_Text = "Text";
			this.onOff_Device_Control7.Size = new System.Drawing.Size(148, 92);
			this.onOff_Device_Control7.TabIndex = 9;
			// 
			// onOff_Device_Control6
			// 
			this.onOff_Device_Control6.CheckBoxName = "CheckBoxName";
			this.onOff_Device_Control6.ComboBoxFirstItemText = "Item1";
			this.onOff_Device_Control6.ComboBoxSelectIndex = 0;
			this.onOff_Device_Control6.ComboBoxSencodItemText = "Item2";
			this.onOff_Device_Control6.ComboBoxVisible = false;
			this.onOff_Device_Control6.Enabled = false;
			this.onOff_Device_Control6.FirstRadioButton_IsChecked = true;
			this.onOff_Device_Control6.FirstRadioButton_Text = "Text";
			this.onOff_Device_Control6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.onOff_Device_Control6.GroupName = "GroupName";
			this.onOff_Device_Control6.IsUse = false;
			this.onOff_Device_Control6.Location = new System.Drawing.Point(180, 323);
			this.onOff_Device_Control6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.onOff_Device_Control6.Name = "onOff_Device_Control6";
			this.onOff_Device_Control6.NumericUpDownFirstDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control6.NumericUpDownSecondDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control6.numericUpDownValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control6.NumericUpDownVisible = false;
			this.onOff_Device_Control6.SecondRadioButton_IsChecked = false;
			this.onOff_Device_Control6.SecondRadioButton_Text = "Text";
			this.onOff_Device_Control6.Size = new System.Drawing.Size(148, 92);
			this.onOff_Device_Control6.TabIndex = 8;
			// 
			// onOff_Device_Control5
			// 
			this.onOff_Device_Control5.CheckBoxName = "CheckBoxName";
			this.onOff_Device_Control5.ComboBoxFirstItemText = "Item1";
			this.onOff_Device_Control5.ComboBoxSelectIndex = 0;
			this.onOff_Device_Control5.ComboBoxSencodItemText = "Item2";
			this.onOff_Device_Control5.ComboBoxVisible = false;
			this.onOff_Device_Control5.FirstRadioButton_IsChecked = true;
			this.onOff_Device_Control5.FirstRadioButton_Text = "Text";
			this.onOff_Device_Control5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.onOff_Device_Control5.GroupName = "GroupName";
			this.onOff_Device_Control5.IsUse = false;
			this.onOff_Device_Control5.Location = new System.Drawing.Point(13, 323);
			this.onOff_Device_Control5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.onOff_Device_Control5.Name = "onOff_Device_Control5";
			this.onOff_Device_Control5.NumericUpDownFirstDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control5.NumericUpDownSecondDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control5.numericUpDownValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control5.NumericUpDownVisible = false;
			this.onOff_Device_Control5.SecondRadioButton_IsChecked = false;
			this.onOff_Device_Control5.SecondRadioButton_Text = "Text";
			this.onOff_Device_Control5.Size = new System.Drawing.Size(148, 92);
			this.onOff_Device_Control5.TabIndex = 7;
			// 
			// onOff_Device_Control4
			// 
			this.onOff_Device_Control4.CheckBoxName = "CheckBoxName";
			this.onOff_Device_Control4.ComboBoxFirstItemText = "Item1";
			this.onOff_Device_Control4.ComboBoxSelectIndex = 0;
			this.onOff_Device_Control4.ComboBoxSencodItemText = "Item2";
			this.onOff_Device_Control4.ComboBoxVisible = false;
			this.onOff_Device_Control4.FirstRadioButton_IsChecked = true;
			this.onOff_Device_Control4.FirstRadioButton_Text = "Text";
			this.onOff_Device_Control4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.onOff_Device_Control4.GroupName = "GroupName";
			this.onOff_Device_Control4.IsUse = false;
			this.onOff_Device_Control4.Location = new System.Drawing.Point(514, 203);
			this.onOff_Device_Control4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.onOff_Device_Control4.Name = "onOff_Device_Control4";
			this.onOff_Device_Control4.NumericUpDownFirstDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control4.NumericUpDownSecondDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control4.numericUpDownValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control4.NumericUpDownVisible = false;
			this.onOff_Device_Control4.SecondRadioButton_IsChecked = false;
			this.onOff_Device_Control4.SecondRadioButton_Text = "Text";
			this.onOff_Device_Control4.Size = new System.Drawing.Size(148, 92);
			this.onOff_Device_Control4.TabIndex = 6;
			// 
			// onOff_Device_Control3
			// 
			this.onOff_Device_Control3.CheckBoxName = "CheckBoxName";
			this.onOff_Device_Control3.ComboBoxFirstItemText = "Item1";
			this.onOff_Device_Control3.ComboBoxSelectIndex = 0;
			this.onOff_Device_Control3.ComboBoxSencodItemText = "Item2";
			this.onOff_Device_Control3.ComboBoxVisible = false;
			this.onOff_Device_Control3.FirstRadioButton_IsChecked = true;
			this.onOff_Device_Control3.FirstRadioButton_Text = "Text";
			this.onOff_Device_Control3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.onOff_Device_Control3.GroupName = "GroupName";
			this.onOff_Device_Control3.IsUse = false;
			this.onOff_Device_Control3.Location = new System.Drawing.Point(347, 203);
			this.onOff_Device_Control3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.onOff_Device_Control3.Name = "onOff_Device_Control3";
			this.onOff_Device_Control3.NumericUpDownFirstDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control3.NumericUpDownSecondDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control3.numericUpDownValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control3.NumericUpDownVisible = false;
			this.onOff_Device_Control3.SecondRadioButton_IsChecked = false;
			this.onOff_Device_Control3.SecondRadioButton_Text = "Text";
			this.onOff_Device_Control3.Size = new System.Drawing.Size(148, 92);
			this.onOff_Device_Control3.TabIndex = 5;
			// 
			// onOff_Device_Control2
			// 
			this.onOff_Device_Control2.CheckBoxName = "CheckBoxName";
			this.onOff_Device_Control2.ComboBoxFirstItemText = "Item1";
			this.onOff_Device_Control2.ComboBoxSelectIndex = 0;
			this.onOff_Device_Control2.ComboBoxSencodItemText = "Item2";
			this.onOff_Device_Control2.ComboBoxVisible = false;
			this.onOff_Device_Control2.FirstRadioButton_IsChecked = true;
			this.onOff_Device_Control2.FirstRadioButton_Text = "Text";
			this.onOff_Device_Control2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.onOff_Device_Control2.GroupName = "GroupName";
			this.onOff_Device_Control2.IsUse = false;
			this.onOff_Device_Control2.Location = new System.Drawing.Point(180, 203);
			this.onOff_Device_Control2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.onOff_Device_Control2.Name = "onOff_Device_Control2";
			this.onOff_Device_Control2.NumericUpDownFirstDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control2.NumericUpDownSecondDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control2.numericUpDownValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control2.NumericUpDownVisible = false;
			this.onOff_Device_Control2.SecondRadioButton_IsChecked = false;
			this.onOff_Device_Control2.SecondRadioButton_Text = "Text";
			this.onOff_Device_Control2.Size = new System.Drawing.Size(148, 92);
			this.onOff_Device_Control2.TabIndex = 4;
			// 
			// onOff_Device_Control1
			// 
			this.onOff_Device_Control1.CheckBoxName = "CheckBoxName";
			this.onOff_Device_Control1.ComboBoxFirstItemText = "Item1";
			this.onOff_Device_Control1.ComboBoxSelectIndex = 0;
			this.onOff_Device_Control1.ComboBoxSencodItemText = "Item2";
			this.onOff_Device_Control1.ComboBoxVisible = false;
			this.onOff_Device_Control1.FirstRadioButton_IsChecked = true;
			this.onOff_Device_Control1.FirstRadioButton_Text = "Text";
			this.onOff_Device_Control1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.onOff_Device_Control1.GroupName = "GroupName";
			this.onOff_Device_Control1.IsUse = false;
			this.onOff_Device_Control1.Location = new System.Drawing.Point(13, 203);
			this.onOff_Device_Control1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.onOff_Device_Control1.Name = "onOff_Device_Control1";
			this.onOff_Device_Control1.NumericUpDownFirstDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control1.NumericUpDownSecondDefaultValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control1.numericUpDownValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.onOff_Device_Control1.NumericUpDownVisible = false;
			this.onOff_Device_Control1.SecondRadioButton_IsChecked = false;
			this.onOff_Device_Control1.SecondRadioButton_Text = "Text";
			this.onOff_Device_Control1.Size = new System.Drawing.Size(148, 92);
			this.onOff_Device_Control1.TabIndex = 3;
			// 
			// btnChangeDevice
			// 
			this.btnChangeDevice.Location = new System.Drawing.Point(552, 126);
			this.btnChangeDevice.Name = "btnChangeDevice";
			this.btnChangeDevice.Size = new System.Drawing.Size(93, 35);
			this.btnChangeDevice.TabIndex = 2;
			this.btnChangeDevice.Text = "Change Device";
			this.btnChangeDevice.UseVisualStyleBackColor = true;
			this.btnChangeDevice.Click += new System.EventHandler(this.btnChangeDevice_Click);
			// 
			// frm_LED
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(678, 438);
			this.Controls.Add(this.btnChangeDevice);
			this.Controls.Add(this.onOff_Device_Control8);
			this.Controls.Add(this.onOff_Device_Control7);
			this.Controls.Add(this.onOff_Device_Control6);
			this.Controls.Add(this.onOff_Device_Control5);
			this.Controls.Add(this.onOff_Device_Control4);
			this.Controls.Add(this.onOff_Device_Control3);
			this.Controls.Add(this.onOff_Device_Control2);
			this.Controls.Add(this.onOff_Device_Control1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.pictureBox1);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(694, 477);
			this.Name = "frm_LED";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "LED";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}

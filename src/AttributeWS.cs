/*
 * Shows and edits the attributes of the form objects in the active document. A combo lists a "This
 * Document" entry plus one "name - baseName" entry per form object, and the grid shows attributes
 * of the current selection. The class registers as a site of the document's form object manager.
 * The manager's Update(eventType, ...) callbacks are marshalled to the UI thread and keep the
 * combo entries and selection current. Picking a combo entry selects that object and refills the
 * grid through UpdateAttribute. Grid edits are written back to every selected object, and rejected
 * values restore the grid item. Update(flag) rebinds to a new active document.
 */
using System;
using System.ComponentModel;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwpEngineWrapper;
using AttrType = Hnc.Controls.AttrType;


namespace Hwp
{
	/// <summary>
	/// 양식 개체 속성 워크스페이스 클래스입니다.
	/// </summary>
	public class AttributeWS : WorkspaceItem, IHwpFormObjectManagerSiteCli
	{
		#region Private-Member

		/// <summary>
		/// Always inserted as a real combo entry and compared by caption text.
		/// </summary>
		private const string DOCUMENT = "This Document";
		/// <summary>
		/// Never a combo item; it is written as the combo's text while the selection index is -1.
		/// </summary>
		private const string MULTISEL = "Multi-Selection";

		private HwpFrame Frame { get; set; }
		/// <summary>
		/// Group heading assigned to every grid item.
		/// </summary>
		private string SectionName = HwpApp.StringManager.GetString("IDS_ATTRIBUTE_TOTAL");

		private AttributeGrid attributeGrid;
		/// <summary>
		/// Manager of the active document. It is replaced when Update(int) sees flag 1, and the
		/// site registration moves with it.
		/// </summary>
		private HwpFormObjectManagerCli formObjectManagerCli;
		private Combo combo;
		private bool disposed;

		#endregion

		#region Constructor/Destructor

		/// <summary>
		/// 기본 생성자입니다.
		/// </summary>
		public AttributeWS()
			: base(HwpApp.ControlEngine)
		{
			Initialized += new EventHandler(OnInitialized);
		}

		private void OnInitialized(object sender, EventArgs e)
		{
			// 프레임 설정과 버튼에 핸들을 연결한다.
			Frame = HwpFrameManager.Instance.Get(WorkspaceManager.frameWindow);

			attributeGrid = Find("IDC_Attribute", true) as AttributeGrid;
			combo = Find("IDC_Combo", true) as Combo;

			combo.Commanding += new EventHandler(combo_Commanding);
			attributeGrid.PropertyChanged += new PropertyChangedEventHandler(attributeGrid_PropertyChanged);
			attributeGrid.DlgRunnerClicked += new System.Windows.RoutedEventHandler(attributeGrid_DlgRunnerClicked);

			// Needs an active document at initialization.
			formObjectManagerCli = Frame.GetActiveDocument().GetHwpDocument().GetFormObjectManager();
			formObjectManagerCli.AddSite(this);

			attributeGrid.SetNoList(HwpApp.StringManager.GetString("IDS_NOLIST_WS_ATTRIBUTE"));
			attributeGrid.IsGroup = true;

			// Fills the combo, which selects an entry and fills the grid, then applies read-only
			// rules.
			UpdateCombo();
			EnableCtrls();
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Opens a dialog on the item's parameter set through a fixed action id. The edited set is
		/// stored back only when PopupDlg returns 1, and the action is disposed either way.
		/// </summary>
		private void attributeGrid_DlgRunnerClicked(object sender, System.Windows.RoutedEventArgs e)
		{
			AttrItem attrItem = sender as AttrItem;
			UserData ud = attrItem.Data as UserData;

			HncParameterSet set = ud.Set as HncParameterSet;
			HncAction pAction = HwpActionManager.GetInstance().CreateAction(34087);
			set.SetUInt(16461, 6, 1);
			if (pAction.PopupDlg(set) == 1)
			{
				ud.Set = set;
			}

			pAction.Dispose();
		}

		/// <summary>
		/// Writes one edited grid value to each selected object in turn.
		/// </summary>
		private void attributeGrid_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			AttrItem attrItem = sender as AttrItem;
			string attrName;
			FormAttrItem formAttrItem = new FormAttrItem();
			if (attrItem == null)
			{
				return;
			}

			int selCount = formObjectManagerCli.GetSelCount();

			bool result = false;
			for (int i = 0; i < selCount; ++i)
			{
				IHwpFormObjectCli formObjectCli = formObjectManagerCli.GetSelObject(i);
				if (formObjectCli == null)
				{
					continue;
				}
				// Reverses the "(Name)" caption that MakeAttrItem gives the Name attribute.
				if (attrItem.Caption == "(Name)")
				{
					attrName = "Name";
				}
				else
				{
					attrName = attrItem.Caption;
				}

				// formAttrItem is filled with the object's current value. A value is written only
				// when the grid type matches that attribute type. COMBO accepts any type at or
				// above ItemTypeEnumMax, and REAL any at or above ItemTypeDouble.
				if (formObjectCli.GetAttrValueItem(attrName, ref formAttrItem))
				{
					if (((attrItem.DataType == ItemType.INT) && (formAttrItem.type == (int)FormAttrType.ItemTypeInt))
						|| ((attrItem.DataType == ItemType.CHAR) && (formAttrItem.type == (int)FormAttrType.ItemTypeChar))
						|| ((attrItem.DataType == ItemType.UINT) && ((formAttrItem.type == (int)FormAttrType.ItemTypeUChar) || (formAttrItem.type == (int)FormAttrType.ItemTypeFlagSet)))
						|| ((attrItem.DataType == ItemType.BOOL) && (formAttrItem.type == (int)FormAttrType.ItemTypeBool))
						|| ((attrItem.DataType == ItemType.COMBO) && (formAttrItem.type >= (int)FormAttrType.ItemTypeEnumMax))
						|| ((attrItem.DataType == ItemType.REAL) && (formAttrItem.type >= (int)FormAttrType.ItemTypeDouble)))
					{
						// When text fails to parse, val keeps the object's current value, so the
						// same value is written back.
						if ((attrItem.DataType == ItemType.REAL) && (attrItem.Data is String))
						{
							double dVal = 0;
							if (Double.TryParse(attrItem.Data as String, out dVal))
							{
								formAttrItem.val = dVal;
							}
						}
						else if ((attrItem.DataType == ItemType.INT) && (attrItem.Data is String))
						{
							int iVal = 0;
							if (Int32.TryParse(attrItem.Data as String, out iVal))
							{
								formAttrItem.val = iVal;
							}
						}
						else if (attrItem.DataType == ItemType.COMBO)
						{
							if (attrItem.Data is ComboData)
							{
								// Enum attributes store the selected index as their value.
								formAttrItem.val = (attrItem.Data as ComboData).SelectedIndex;
							}
						}
						else
						{
							formAttrItem.val = attrItem.Data;
						}

						result = formObjectCli.SetAttrValueItem(attrName, formAttrItem);
					}
					else if ((attrItem.DataType == ItemType.CUSTOM) && (formAttrItem.type == (int)FormAttrType.ItemTypeSet))
					{
						if (attrItem.Data is UserData)
						{
							UserData ud = attrItem.Data as UserData;
							result = formObjectCli.SetAttrCharShape(ud.Set as HncParameterSet);
						}
					}
				}

				// On failure with several objects selected, OK/Cancel is offered and Cancel stops
				// the loop. The attribute is then re-read and the grid item rebuilt from the
				// object's actual value.
				if (result == false)
				{
					string title = HwpApp.StringManager.GetString("IDS_VIEW_ATTRIBUTE");
					string msg = HwpApp.StringManager.GetString("IDS_ATTRIBUTE_INVALID_VALUE");
					string contCancel = HwpApp.StringManager.GetString("IDS_ATTRIBUTE_CONTINUECANCEL");
					string showMessage;
					if (selCount > 1)
					{
						showMessage = string.Format("{0}{1}", msg, contCancel);

						if (HwpApp.Framework.ErrorMessage(showMessage, title, Consts.MB_OKCANCEL) == Consts.IDCANCEL)
						{
							break;
						}
					}
					else
					{
						showMessage = msg;

						HwpApp.Framework.ErrorMessage(showMessage, title, Consts.MB_OK);
					}

					if (formObjectCli.GetAttrValueItem(attrName, ref formAttrItem))
					{
						MakeAttrItem(attrName, attrItem, formAttrItem, formObjectCli);
					}
				}
			}
		}

		/// <summary>
		/// Tag holds the length of the object's name within the caption. For example, "Edit1 -
		/// Edit" with Tag 5 gives "Edit1". The DOCUMENT entry's Tag is its full length.
		/// </summary>
		private void combo_Commanding(object sender, EventArgs e)
		{
			Data data = combo.GetSelectedItem();
			if (data == null)
			{
				return;
			}
			string name = data.Caption.Substring(0, (int)data.Tag);

			if (name.Length > 256)
			{
				return;
			}

			// The grid refreshes only if the manager accepted the selection.
			if (formObjectManagerCli.SelectFormObject(name))
			{
				UpdateAttribute();
			}
		}
		#endregion

		#region Helper Methods

		/// <summary>
		/// Rebuilds the combo list. InsertItem puts each entry at index 0, so DOCUMENT, inserted
		/// first, ends up last. Afterwards the selection count picks DOCUMENT, the single object or
		/// MULTISEL.
		/// </summary>
		private void UpdateCombo()
		{
			if (formObjectManagerCli == null)
			{
				return;
			}

			IHwpFormObjectCli formObjectCli = null;

			IntPtr item = formObjectManagerCli.EnumFormObject();

			combo.RemoveAll();
			InsertItem(DOCUMENT, DOCUMENT.Length);

			while ((formObjectCli = formObjectManagerCli.NextFormObject(ref item)) != null)
			{
				InsertItem(MakeItemName(formObjectCli), formObjectCli.GetAttrName().Length);
			}

			// Cleared so SelectItemString starts from no selection.
			combo.SelectedIndex = -1;

			int selCount = formObjectManagerCli.GetSelCount();
			switch (selCount)
			{
				case 0:
					SelectItemString(DOCUMENT);
					break;

				case 1:
					formObjectCli = formObjectManagerCli.GetSelObject(0);
					SelectItemString(MakeItemName(formObjectCli));
					break;

				default:
					SelectItemString(MULTISEL);
					break;
			}
		}

		/// <summary>
		/// Refills the grid for the current combo choice. A -1 index means the MULTISEL text, which
		/// is read back as the name. DOCUMENT leaves the grid empty.
		/// </summary>
		private void UpdateAttribute()
		{
			EnableCtrls();

			string name;
			if (combo.SelectedIndex != -1)
			{
				Data selectedItem = combo.GetSelectedItem();
				if (selectedItem == null)
				{
					return;
				}
				name = selectedItem.Caption.Substring(0, (int)selectedItem.Tag);
			}
			else
			{
				name = ((ITextable)combo).Text;
			}
			attributeGrid.Clear();

			if (name == DOCUMENT)
			{
				return;
			}

			// Attributes are enumerated from the first selected object at the common level of the
			// selection.
			IHwpFormObjectCli formObjectCli = formObjectManagerCli.GetSelObject(0);
			int commonLevel = formObjectManagerCli.GetSelCommonLevel();

			int selCount = formObjectManagerCli.GetSelCount();
			bool multiSelection = (selCount > 1) ? true : false;

			string attrName = "";
			int attrValType = 0;
			FormAttrItem formItem1 = new FormAttrItem();
			FormAttrItem formItem2 = new FormAttrItem();

			bool sameVal = false;

			IntPtr item = formObjectCli.EnumAttribute();
			while (formObjectCli.NextAttribute(ref item, ref attrName, ref attrValType, commonLevel) == true)
			{
				// Name and TabOrder are per-object, so they are hidden when several objects are
				// selected.
				if ((multiSelection == true) && ((attrName == "Name") || (attrName == "TabOrder")))
				{
					continue;
				}

				// Despite its name, a true value skips the attribute. That happens when any
				// selected object lacks it or has it disabled. formItem1 keeps the first object's
				// value.
				bool enable = false;
				for (int i = 0; i < selCount; ++i)
				{
					IHwpFormObjectCli cli = formObjectManagerCli.GetSelObject(i);
					if (((i == 0) && ((cli.GetAttrValueItem(attrName, ref formItem1) == false) || (formItem1.enable == false)))
						|| ((i != 0) && ((cli.GetAttrValueItem(attrName, ref formItem2) == false) || (formItem2.enable == false))))
					{
						enable = true;
						break;
					}
				}
				if (enable == true)
				{
					continue;
				}

				// Compares every other selected object against formItem1 by type and value.
				if (multiSelection == true)
				{
					IHwpFormObjectCli cli = null;
					sameVal = true;
					for (int i = 1; i < selCount; ++i)
					{
						cli = formObjectManagerCli.GetSelObject(i);
						if ((cli.GetAttrValueItem(attrName, ref formItem2) == true)
							&& (IsEqualAttrValue(formItem1, formItem2) == false))
						{
							sameVal = false;
							break;
						}
					}
				}

				// Attribute Item을 Grid에 추가한다.
				AttrItem item2 = new AttrItem();
				// Differing values show as "don't care" instead of the first object's value.
				if ((multiSelection == true) && (false == sameVal))
				{
					item2.IsDontCare = true;
				}
				// Font-typed attributes return false and are not added.
				if (MakeAttrItem(attrName, item2, formItem1, formObjectCli))
				{
					attributeGrid.AddItem(item2);
				}
			}
			attributeGrid.Sort = true;
		}

		/// <summary>
		/// Maps an engine attribute onto a grid item by type. IsEventLock is set while fields
		/// change and cleared on both return paths.
		/// </summary>
		private bool MakeAttrItem(string attrName, AttrItem attrItem, FormAttrItem formItem, IHwpFormObjectCli formObjectCli)
		{
			attrItem.IsEventLock = true;
			if (formItem.type == (int)FormAttrType.ItemTypeInt)
			{
				attrItem.DataType = ItemType.INT;
				attrItem.Data = formItem.val;
			}
			else if (formItem.type == (int)FormAttrType.ItemTypeFont)
			{
				attrItem.IsEventLock = false;

				return false;
			}
			else if (formItem.type == (int)FormAttrType.ItemTypeSet)
			{
				attrItem.DataType = ItemType.CUSTOM;

				// Summary text such as "Gulim, 10 pt" comes from the selection's character shape.
				// A missing height or face name gives 0 or an empty name.
				HncParameterSet pset = new HncParameterSet(515);
				formObjectManagerCli.GetSelCharShape(ref pset);

				int height = 0;
				string baseName = "";
				if (pset.ItemExist(16447) == true)
				{
					height = pset.GetInt(16447);
				}
				if (pset.ItemExist(16384) == true)
				{
					baseName = pset.GetString(16384);
				}
				string value = string.Format("{0}, {1} pt", baseName, HwpEngineUtil.ConvertHwpUnitToPoint(height));

				UserData ud = new UserData(value, pset);
				attrItem.Data = ud;
			}
			else if (formItem.type == (int)FormAttrType.ItemTypeChar)
			{
				attrItem.DataType = ItemType.CHAR;
				attrItem.Data = formItem.val;
			}
			else if ((formItem.type == (int)FormAttrType.ItemTypeUChar) || (formItem.type == (int)FormAttrType.ItemTypeFlagSet))
			{
				attrItem.DataType = ItemType.UINT;
				attrItem.Data = formItem.val;
			}
			else if (formItem.type == (int)FormAttrType.ItemTypeDouble)
			{
				attrItem.DataType = ItemType.REAL;
				attrItem.Data = formItem.val;
			}
			else if (formItem.type == (int)FormAttrType.ItemTypeBool)
			{
				attrItem.DataType = ItemType.BOOL;
				attrItem.Data = formItem.val;
			}
			else if (formItem.type >= (int)FormAttrType.ItemTypeEnumMax)
			{
				attrItem.DataType = ItemType.COMBO;

				// If no descriptions are returned, Data is left unset.
				DataSource ds = new DataSource(HwpApp.ControlEngine);
				if (formObjectCli.GetEnumTypeDescArray((int)formItem.type, ds) == true)
				{
					attrItem.Data = new ComboData(ds, (int)formItem.val);
				}
			}
			if (attrName == "Name")
			{
				attrItem.Caption = "(Name)";
			}
			else
			{
				attrItem.Caption = attrName;
			}
			attrItem.Group = SectionName;

			attrItem.IsEventLock = false;

			return true;
		}

		/// <summary>
		/// len is stored as the entry's tag, which combo_Commanding and UpdateAttribute use to cut
		/// the name out of the caption.
		/// </summary>
		private void InsertItem(string name, int len)
		{
			Data item = new Data(name, null, len);
			combo.InsertItem(0, item);
		}

		/// <summary>
		/// Builds "name - baseName". Passing oldName rebuilds the caption an object had before a
		/// rename.
		/// </summary>
		private string MakeItemName(IHwpFormObjectCli formObjectCli, string oldName = null)
		{
			string name = "";
			if (oldName != null)
			{
				name += oldName;
			}
			else
			{
				name += formObjectCli.GetAttrName();
			}
			name += " - ";
			name += formObjectCli.GetAttrBaseName();

			return name;
		}

		/// <summary>
		/// When isUpdateAttr is false, the combo changes without refreshing the grid.
		/// </summary>
		private void SelectItemString(string name, bool isUpdateAttr = true)
		{
			if (name == MULTISEL)
			{
				combo.SelectedIndex = -1;
				((ITextable)combo).Text = MULTISEL;
			}
			else
			{
				combo.SelectedIndex = combo.FindString(name);
			}

			if (isUpdateAttr == true)
			{
				UpdateAttribute();
			}
		}

		/// <summary>
		/// 컨트롤을 활성화, 비활성화 시킵니다.
		/// </summary>
		private void EnableCtrls()
		{
			// The grid is disabled for distributed or read-only documents, without edit authority,
			// or when engine property 86 is set.
			HwpDocument hwpDoc = Frame.GetActiveDocument();
			uint docFlags = hwpDoc.GetDocFlags();
			uint drmAuthority = hwpDoc.GetDRMAuthority();
			bool bRO = false;

			bool bIsDistributed = HwpFrameUtil.HWPDOC_IS_DISTRIBUTE(docFlags) ? true : false;
			bool bIsReadOnly = HwpFrameUtil.HWPDOC_IS_READONLY(docFlags) ? true : false;
			bool bIsEditAuthority = HwpFrameUtil.HWPDOC_IS_EDIT_AUTHORITY(drmAuthority) ? true : false;
			HwpEngineSiteCli.GetInstance().GetProperty(86, ref bRO);

			if (bIsDistributed == true || bIsReadOnly == true || bIsEditAuthority == false || bRO)
			{
				attributeGrid.IsEnabled = false;
			}
			else
			{
				attributeGrid.IsEnabled = true;
			}
		}

		/// <summary>
		/// Static Equals compares the boxed values by value and copes with null.
		/// </summary>
		private bool IsEqualAttrValue(FormAttrItem item1, FormAttrItem item2)
		{
			if (item1.type != item2.type)
			{
				return false;
			}
			else if (!Equals(item1.val, item2.val))
			{
				return false;
			}

			return true;
		}
		#endregion

		#region WorkspaceItem - States/Methods/Events

		/// <summary>
		/// Does nothing while hidden. With flag 1 it moves the site registration to the active
		/// document's manager and rebuilds the combo. Other flags go to the base class.
		/// </summary>
		public override void Update(int flag)
		{
			if (Visibility == AttrType.Visibility.Visible)
			{
				if (Updater.UpdateFlag.IsContain(flag, 1))
				{
					if (formObjectManagerCli != null)
					{
						formObjectManagerCli.RemoveSite(this);
					}

					HwpDocument doc = Frame.GetActiveDocument();
					// Without an active document it returns after unregistering, and the field
					// still refers to the old manager.
					if (doc == null)
					{
						return;
					}

					formObjectManagerCli = doc.GetHwpDocument().GetFormObjectManager();
					formObjectManagerCli.AddSite(this);

					UpdateCombo();
					EnableCtrls();
				}
				else
				{
					base.Update(flag);
				}
			}
		}

		/// <summary>
		/// Guarded by disposed. On explicit disposal the site is removed from the current manager.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (true == disposed)
			{
				return;
			}

			if (true == disposing)
			{
				if (formObjectManagerCli != null)
				{
					formObjectManagerCli.RemoveSite(this);
				}

				Frame = null;
			}

			base.Dispose(disposing);

			disposed = true;
		}

		private delegate void UpdateDelegator(int eventType, IHwpFormObjectCli formObjectCli, string oldName);
		/// <summary>
		/// Applies one form object event to the combo. It must run on the UI thread.
		/// </summary>
		private void UpdateFunc(int eventType, IHwpFormObjectCli formObjectCli, string oldName)
		{
			if (formObjectCli == null)
			{
				return;
			}

			string name = MakeItemName(formObjectCli);
			if (eventType == (int)FormObjEventType.Add)
			{
				InsertItem(name, formObjectCli.GetAttrName().Length);
			}
			else if (eventType == (int)FormObjEventType.Remove)
			{
				// If the removed entry was the selected one, the selection falls back to DOCUMENT.
				int combSelectedIndex = combo.SelectedIndex;

				int index = combo.FindString(name);
				combo.RemoveItemAt(index);

				if (index == combSelectedIndex)
				{
					SelectItemString(DOCUMENT);
				}
			}
			else if ((eventType == (int)FormObjEventType.Cut) || (eventType == (int)FormObjEventType.Undo))
			{
				// After cut or undo the combo choice is rederived from the selection count, as in
				// UpdateCombo.
				int selCount = formObjectManagerCli.GetSelCount();
				if (selCount == 0)
				{
					SelectItemString(DOCUMENT);
				}
				else if (selCount == 1)
				{
					name = MakeItemName(formObjectManagerCli.GetSelObject(0));
					SelectItemString(name);
				}
				else
				{
					SelectItemString(MULTISEL);
				}
			}
			else if (eventType == (int)FormObjEventType.Modify)
			{
				// Rename: the entry is found by its old caption and replaced by the new one. The
				// selection is kept without refreshing the grid.
				int combSelectedIndex = combo.SelectedIndex;

				bool sel = false;
				string itemName = MakeItemName(formObjectCli, oldName);
				int index = combo.FindString(itemName);
				if (index == combSelectedIndex)
				{
					sel = true;
				}

				combo.RemoveItemAt(index);
				InsertItem(name, formObjectCli.GetAttrName().Length);

				if (sel == true)
				{
					SelectItemString(name, false);
				}
			}
		}

		/// <summary>
		/// Manager callbacks may arrive off the UI thread. They are then queued on the dispatcher
		/// at ApplicationIdle priority and run later, not before this returns.
		/// </summary>
		public virtual void Update(int eventType, IHwpFormObjectCli formObjectCli, string oldName)
		{
			if (System.Windows.Application.Current.Dispatcher.CheckAccess() == true)
			{
				UpdateFunc(eventType, formObjectCli, oldName);
			}
			else
			{
				UpdateDelegator updateDelegator = new UpdateDelegator(UpdateFunc);
				System.Windows.Application.Current.Dispatcher.BeginInvoke(updateDelegator, System.Windows.Threading.DispatcherPriority.ApplicationIdle, eventType, formObjectCli, oldName);
			}
		}

		/// <summary>
		/// Set through the site interface; not read in this class.
		/// </summary>
		public virtual IntPtr NativeFormObjectManagerSite { get; set; }
		#endregion
	}
}

/*
 * Lets a user edit the cells of a details-view list in place. A mouse press records the item and x
 * position under the pointer. A click or double click then maps that x to a column and finds the
 * row's settings in InputVariables by matching the first column's text to a Description. It then
 * either raises OnVectorEdit for tuple or vector entries or lays a masked text box or drop-down
 * list over the row. Enter or losing focus writes the editor's text into the cell, and Escape
 * restores the text saved when editing began.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ac.Controls.Buttons.Others
{
  /// <summary>
  /// Inherits the ListView control to make a list whose cells can be edited in place with a masked text box or a combo box.
  /// </summary>
  public class EditableListView : ListView
  {
    #region structs
    [Serializable]
    public struct strucColumnInfo
    {
      /// <summary>
      /// Choices separated by '|'; when null the masked text box is used instead of the drop-down
      /// list.
      /// </summary>
      public string ComboboxValues;
      public string Default;
      public string Type;
      public bool Alphanumeric;
      public bool IsTuple;
      public bool IsVector;
      public bool IsList;
      public int ItemCount;
      public string Name;
      public string Description;
      public Int32 Min;
      public UInt32 Max;
      public bool RestartNeeded;
      public bool Debug;
      public bool NotImplemented;
      public bool IdleOnly;
      public bool Index;
      /// <summary>
      /// Applied to EditBox only when Type is not an empty string.
      /// </summary>
      public string Mask;

      public bool IsNumeric;
      public bool Changed;
      public string UnitName;
      public bool Mm12ToMm;
      public bool Bar10ToBar;
      public string OriginalUnitName;
      public System.Type ValidatingType;
    }
    #endregion
    #region delegates
    /// <summary>
    /// Handler for OnVectorEdit; receives the matched row settings and the text of the row's second
    /// column.
    /// </summary>
    public delegate void delVector(strucColumnInfo colInfo, string value);
    #endregion

    private List<strucColumnInfo> _inputVariables;
    /// <summary/>
    public readonly ComboBox ComboBox=new ComboBox();
    /// <summary/>
    public readonly MaskedTextBox EditBox=new MaskedTextBox();
    /// <summary>
    /// Cell text captured when editing starts; Escape restores it and it sets the initial selection
    /// length.
    /// </summary>
    private string _subItemText;
    /// <summary/>
    public ListViewItem LI;
    /// <summary/>
    public int SubItemSelected;

    /// <summary/>
    public EditableListView()
    {
      Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      FullRowSelect = true;
      Size = new Size(0, 0);
      TabIndex = 0;
      View = View.Details;
      MouseDown += SMKMouseDown;
      DoubleClick += SMKDoubleClick;
      // A single click also opens the editor, which relies on MouseDown having set LI and _x
      // first.
      Click += SMKDoubleClick;
      GridLines = true;

      EditBox.Size = new Size(0, 0);
      EditBox.Location = new Point(0, 0);
      Controls.AddRange(new Control[] {EditBox});
      EditBox.KeyPress += EditOver;
      EditBox.LostFocus += FocusOver;
      EditBox.Font = new Font("Microsoft Sans Serif", 19F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      EditBox.BackColor = SystemColors.ControlLightLight;
      EditBox.Culture = CultureInfo.InvariantCulture;
      EditBox.BorderStyle = BorderStyle.Fixed3D;
      EditBox.Hide();
      EditBox.Text = "";

      ComboBox.Size = new Size(0, 0);
      ComboBox.Location = new Point(0, 0);
      Controls.AddRange(new Control[] {ComboBox});
      ComboBox.KeyPress += EditOver;
      ComboBox.LostFocus += FocusOver;
      ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      ComboBox.Font = new Font("Microsoft Sans Serif", 19F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      ComboBox.BackColor = SystemColors.ControlLightLight;
      ComboBox.Hide();
      ComboBox.Text = "";
    }
    /// <summary/>
    [XmlIgnore]
    public List<strucColumnInfo> InputVariables
    {
      // Created on first read, so the getter never returns null.
      get { return _inputVariables ?? (_inputVariables = new List<strucColumnInfo>()); }
      set { _inputVariables = value; }
    }
    /// <summary/>
    public Type ValidationType { get; set; }
    /// <summary/>
    public bool ReadOnly { get; set; }

    /// <summary>
    /// Enter commits: the text box value is written first, then replaced by the drop-down's value
    /// when that is the visible editor.
    /// </summary>
    private void EditOver(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        LI.SubItems[SubItemSelected].Text = EditBox.Text;
        if (ComboBox.Visible) LI.SubItems[SubItemSelected].Text = ComboBox.Text;
        ComboBox.Hide();
        EditBox.Hide();
      }
      // Key 27 is Escape; both editors get the cell's original text back before they are hidden,
      // so the LostFocus handlers that hiding raises write back the original text.
      if (e.KeyChar == 27)
      {
        EditBox.Text = _subItemText;
        ComboBox.Text = _subItemText;
        EditBox.Hide();
        ComboBox.Hide();
      }
    }

    /// <summary>
    /// Commits on focus loss the same way Enter does, so clicking away keeps the edit.
    /// </summary>
    private void FocusOver(object sender, EventArgs e)
    {
      LI.SubItems[SubItemSelected].Text = EditBox.Text;
      if (ComboBox.Visible) LI.SubItems[SubItemSelected].Text = ComboBox.Text;

      EditBox.Hide();
      ComboBox.Hide();
    }
    /// <summary/>
    public event delVector OnVectorEdit;
    /// <summary/>
    public void SMKDoubleClick(object sender, EventArgs e)
    {
      // Any non-null Tag turns in-place editing off.
      if (Tag != null) return;
      try
      {
        var clickedColumn = _x;
        var lastWidth = 0;
        var nextWidth = Columns[0].Width;
        // Walks the columns with a running right edge and takes the first column whose open range
        // (lastWidth, nextWidth) holds the click; a click exactly on an edge matches none, and
        // SubItemSelected keeps its previous value.
        for (var i = 0; i < Columns.Count; i++)
        {
          if (clickedColumn > lastWidth && clickedColumn < nextWidth)
          {
            SubItemSelected = i;
            break;
          }
          lastWidth = nextWidth;
          nextWidth += Columns[i].Width;
        } //for
        // With no item under the mouse LI is null, and the exception thrown here is swallowed by
        // the catch below, so nothing is edited.
        _subItemText = LI.SubItems[SubItemSelected].Text;
        EditBox.Parent = Parent;
        // Width is column 1 minus column 2, so the list needs at least three columns; with fewer,
        // the indexer throws and the catch ends the edit.
        EditBox.Size = new Size(Columns[1].Width - Columns[2].Width,
                                LI.Bounds.Bottom - LI.Bounds.Top);
        EditBox.TextAlign = HorizontalAlignment.Right;
        // Because the editor's parent is the list's parent, the position adds the list's Left and
        // Top; it sits just right of the first column on the item's row.
        EditBox.Location = new Point(Columns[0].Width + Left, LI.Bounds.Y + Top);
        if (Global.LinuxOS) EditBox.Font = (Font) Parent.Font.Clone();

        ComboBox.Parent = Parent;
        ComboBox.Size = new Size(Columns[1].Width - Columns[2].Width, LI.Bounds.Bottom - LI.Bounds.Top);
        ComboBox.Location = new Point(Columns[0].Width + Left, LI.Bounds.Y + Top);
        if (Global.LinuxOS) ComboBox.Font = (Font) Parent.Font.Clone();

        // Column 0 holds the row name and is never edited.
        if (SubItemSelected < 1) return;
        var subItemSelectIndex = 0;
        foreach (var inputVariable in InputVariables)
        {
          if (inputVariable.Name != null &&
              (LI.SubItems[0].Text).ToLower(CultureInfo.InvariantCulture) ==
              inputVariable.Description.ToLower(CultureInfo.InvariantCulture))
          {
            if (inputVariable.Type != "") EditBox.Mask = inputVariable.Mask;
            // subItemSelectIndex counts the loop position, so this is the same entry as
            // inputVariable.
            var colInfo = _inputVariables[subItemSelectIndex];
            // With ReadOnly set, visibility is left unchanged, so an editor that is hidden stays
            // hidden and nothing is shown below.
            if (!ReadOnly)
            {
              EditBox.Visible = colInfo.ComboboxValues == null;
              ComboBox.Visible = colInfo.ComboboxValues != null;
            }
            if (ComboBox.Visible)
            {
              ComboBox.Items.Clear();
              // Example: "Off|On|Auto" yields three items.
              ComboBox.Items.AddRange(colInfo.ComboboxValues.Split("|".ToCharArray()[0]));
            }
            // Tuple and vector rows go to the OnVectorEdit subscriber with column 1's text and no
            // editor is shown; without a subscriber they fall through to the normal editor.
            if (colInfo.IsTuple || colInfo.IsVector)
              if(OnVectorEdit!=null)
              {
                OnVectorEdit(colInfo, LI.SubItems[1].Text);
                return;
              } 
            EditBox.Text = _subItemText;
            ComboBox.Text = _subItemText;
            break;
          } //if
          subItemSelectIndex++;
        }
        // Selecting the whole text lets typing replace the old value at once; the extra 100 pixels
        // widen the editor beyond the computed column span.
        if (EditBox.Visible)
        {
          EditBox.Refresh();
          EditBox.Show();
          EditBox.BringToFront();
          EditBox.Focus();
          EditBox.SelectionStart = 0;
          EditBox.SelectionLength = _subItemText.Length;
          EditBox.SelectAll();
          EditBox.Width += 100;
        }
        else if (ComboBox.Visible)
        {
          ComboBox.Refresh();
          ComboBox.Show();
          ComboBox.BringToFront();
          ComboBox.Focus();
          ComboBox.SelectionStart = 0;
          ComboBox.SelectionLength = _subItemText.Length;
          ComboBox.SelectAll();
          ComboBox.Width += 100;
        }
      }
      catch (Exception) { }
    }

    /// <summary>
    /// X of the last mouse press in list coordinates; SMKDoubleClick reads it to find the clicked
    /// column.
    /// </summary>
    private int _x;
    /// <summary/>
    public void SMKMouseDown(object sender, MouseEventArgs e)
    {
      // GetItemAt returns null when the press is not over an item.
      LI = GetItemAt(e.X, e.Y);
      _x = e.X;
    }
  }
}

/*
 * A single filter row: the user picks a column from the list given to InitObjects, an operator and
 * a value. Every edit reruns FilterCriteriaChanged, which rebuilds two strings, one general and
 * one using the SQLite date pattern, and raises OnFilterChanged only when no input was flagged.
 * Columns named like a selector in Selectors switch to a pick-from-window mode fed by that
 * selector's CriteriaFilter. The add and delete buttons only raise events for the owner, except
 * that deleting the first row also resets it.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using EXPB.Resources;
using System.Runtime;

namespace expensesbook
{
  public partial class criteriaFilter : UserControl
  {
    /// <summary>
    /// Raised after a rebuild that flagged no input, and by the first-row delete reset with empty
    /// strings.
    /// </summary>
    public delegate void FilterChanged(object sender, ExpbFilterEventArgs args);
    public event FilterChanged OnFilterChanged;

    public delegate void FilterAdd(object sender, EventArgs args);
    public event FilterAdd OnFilterAdd;

    public delegate void FilterDelete(object sender, EventArgs args);
    public event FilterDelete OnFilterDelete;

    private ArrayList arrInfo;
    private bool FCFirstRow;
    /// <summary>
    /// Reset at the start of each rebuild and set by ToError; while true, OnFilterChanged is not
    /// raised for that pass.
    /// </summary>
    private bool error;

    private string FCFilterString;
    private string FCSQLiteFilterString;

    ResourceManager r = new ResourceManager("EXPB.Resources.CommonData", typeof(EXPB.Resources.CommonData).Assembly);

    public criteriaFilter()
    {
      InitializeComponent();

      // Empty handlers keep each event non-null, so the raises in FilterCriteriaChanged, clickAdd
      // and clickDelete work when the owner has not subscribed.
      OnFilterChanged += new FilterChanged(FilterChangedSelected);
      OnFilterDelete += new FilterDelete(FilterDeleteSelected);
      OnFilterAdd += new FilterAdd(FilterAddSelected);
    }

    private void FilterAddSelected(object sender, EventArgs args)
    {
      // empty
    }

    private void FilterDeleteSelected(object sender, EventArgs args)
    {
      // empty
    }

    private void FilterChangedSelected(object sender, ExpbFilterEventArgs args)
    {
      // empty
    }

    private ArrayList FCSelectors;
    /// <summary>
    /// Holds expbAbstractSelector items; FCSetRefSelector loops over it whenever a column is
    /// chosen, so assign it before that.
    /// </summary>
    public ArrayList Selectors
    {
      get { return FCSelectors; }
      set { FCSelectors = value; }
    }

    /// <summary>
    /// Last selector matched by column name; a later column with no match leaves it set.
    /// </summary>
    private expbAbstractSelector FCRefSelectorWin;
    /// <summary>
    /// Unsubscribes itself so each Select yields one update, then rebuilds; the rebuild reads the
    /// selector's CriteriaFilter, not this text box.
    /// </summary>
    void FCSelectRowSelected(object sender, SelectedValueEventArgs args)
    {
      FCRefSelectorWin.OnRowSelected -= new expbAbstractSelector.RowSelected(FCSelectRowSelected);

      txtBoxAuxData.Text = args.CriteriaValue;
      FilterCriteriaChanged();
    }

    public string FilterString { get { return FCFilterString; } }

    public string FilterSQLiteString { get { return FCSQLiteFilterString; } }

    public bool FirstRow
    {
      get
      {
        return FCFirstRow;
      }
      // Setting true hides the criterion combo and rebuilds at once; setting false does not show
      // it again.
      set
      {
        FCFirstRow = value;
        if (FCFirstRow)
        {
          cmbCriterion.Visible = false;
          FilterCriteriaChanged();
        }
      }
    }

    /// <summary>
    ///   Установка списка критерий, по которым осуществляется фильтрация данных
    /// <summary>
    public void InitObjects(ArrayList setArrInfo)
    {
      this.arrInfo = setArrInfo;
      this.FCFirstRow = FirstRow;

      if (FirstRow)
      {
        cmbCriterion.Visible = false;
      }

      // Calling again replaces the list; only columns with isSelectable set are offered.
      cmbNameFilter.Items.Clear();
      cmbNameFilter.DisplayMember = "";
      for (int i = 0; i < arrInfo.Count; i++)
      {
      	ColInfo Item = ((ColInfo)arrInfo[i]);
        if (!Item.isSelectable) continue;
      	cmbNameFilter.Items.Add(Item);
      }
    }

    /// <summary>
    /// If several selectors share the name the last wins; on no match it returns false and
    /// FCRefSelectorWin is left as it was.
    /// </summary>
    private bool FCSetRefSelector(string sClassName)
    {
      bool found = false;
      for (int i = 0; i < FCSelectors.Count; i++)
      {
        if (((expbAbstractSelector)FCSelectors[i]).CriteriaName == sClassName)
        {
          found = true;
          FCRefSelectorWin = (expbAbstractSelector)FCSelectors[i];
        }
      }
      return found;
    }

    private void FilterCriteriaChanged()
    {
      string Criteria = cmbNameFilter.Text;
      ColInfo colInfo = (ColInfo)cmbNameFilter.SelectedItem;

      // если новая ошибка, то устанавливаем признак ошибки,
      // в противном случае - сбрасываем
      error = false;
      System.Type vartyp = null;

      if (Criteria != "")
      {
        vartyp = colInfo.ColType;
        ToBlank(cmbNameFilter);
      }
      else
      {
        ToError(cmbNameFilter);
      }

      FCFilterString = "";
      FCSQLiteFilterString = "";

      // Except on the first row, the criterion text goes first, wrapped in decoded delimiters.
      if (!FCFirstRow)
      {
        if (cmbCriterion.Text == "")
        {
          ToError(cmbCriterion);
        }
        else
        {
          FCFilterString = FCFilterString + StringDecoder.Decode("!") + cmbCriterion.Text + StringDecoder.Decode("!");
          FCSQLiteFilterString = FCSQLiteFilterString + StringDecoder.Decode("!") + cmbCriterion.Text + StringDecoder.Decode("!");

          ToBlank(cmbCriterion);
        }
      }

      // With no column nothing can be built, so the pass ends without raising the event.
      if (colInfo == null)
      {
        ToError(cmbNameFilter);
        return;
      }

      FCFilterString = FCFilterString + StringDecoder.Decode("Z") + colInfo.ColName + StringDecoder.Decode("_ġ");
      FCSQLiteFilterString = FCSQLiteFilterString + StringDecoder.Decode("Z") + colInfo.ColName + StringDecoder.Decode("_ġ");

      ToBlank(cmbOperation);

      // The operator combo is hidden and the condition becomes IN plus the selector's
      // CriteriaFilter; an empty CriteriaFilter is an error.
      if (FCSetRefSelector(colInfo.ColName))
      {
        btnOpenWindow.Visible = true;
        txtBoxAuxData.Visible = true;
        txtAuxData.Visible = false; dtpAuxDate.Visible = false;
        cmbOperation.Visible = false;

        if (FCRefSelectorWin != null)
        {
          if (FCRefSelectorWin.CriteriaFilter != "")
          {
            FCFilterString = FCFilterString + "IN " + FCRefSelectorWin.CriteriaFilter;
            FCSQLiteFilterString = FCSQLiteFilterString + "IN " + FCRefSelectorWin.CriteriaFilter;

            ToBlank(btnOpenWindow);
            ToBlank(txtBoxAuxData);
          }
          else
          {
            ToError(btnOpenWindow);
            ToError(txtBoxAuxData);
          }
        }
      }
      else
      {
        btnOpenWindow.Visible = false;
        txtBoxAuxData.Visible = false;

        cmbOperation.Visible = true;

        // A missing operator is flagged but the value checks still run, so every bad field is
        // highlighted in one pass.
        if (cmbOperation.Text == "")
        {
          ToError(cmbOperation);
        }
        else
        {
          FCFilterString = FCFilterString + cmbOperation.Text + StringDecoder.Decode("!");
          FCSQLiteFilterString = FCSQLiteFilterString + cmbOperation.Text + StringDecoder.Decode("!");
        }

        // Example: "12" is appended as is; "1.5" or an empty box fails int.TryParse and is
        // flagged.
        if (vartyp == typeof(System.Int32))
        {
          txtAuxData.Visible = true; dtpAuxDate.Visible = false;
          int i;
          if (int.TryParse(txtAuxData.Text, out i))
          {
            FCFilterString += txtAuxData.Text;
            FCSQLiteFilterString += txtAuxData.Text;
            ToBlank(txtAuxData);
          }
          else
          {
            ToError(txtAuxData);
          }
        }
        else if (vartyp == typeof(System.String))
        {
          txtAuxData.Visible = true; dtpAuxDate.Visible = false;
          if (txtAuxData.Text == "")
          {
            ToError(txtAuxData);
          }
          else
          {
            FCFilterString = FCFilterString + StringDecoder.Decode("&") + txtAuxData.Text + StringDecoder.Decode("&");
            FCSQLiteFilterString = FCSQLiteFilterString + StringDecoder.Decode("&") + txtAuxData.Text + StringDecoder.Decode("&");
            ToBlank(txtAuxData);
          }
        }
        else if (vartyp == typeof(System.Double))
        {
          txtAuxData.Visible = true; dtpAuxDate.Visible = false;
          double n;
          // Parsing uses the current culture; the appended text has one decoded substring replaced
          // by another.
          if (double.TryParse(txtAuxData.Text, out n))
          {
            FCFilterString += txtAuxData.Text.Replace(StringDecoder.Decode("-"), StringDecoder.Decode("/"));
            FCSQLiteFilterString += txtAuxData.Text.Replace(StringDecoder.Decode("-"), StringDecoder.Decode("/"));
            ToBlank(txtAuxData);
          }
          else
          {
            ToError(txtAuxData);
          }
        }
        else if (vartyp == typeof(System.DateTime))
        {
          // A date is never flagged: the general string uses the default DateTime format, the
          // SQLite one CommonFunction.DateTimePatternSQlite.
          txtAuxData.Visible = false; dtpAuxDate.Visible = true;
          FCFilterString = FCFilterString + StringDecoder.Decode("&") + dtpAuxDate.Value.ToString() + StringDecoder.Decode("&");
          FCSQLiteFilterString = FCSQLiteFilterString + StringDecoder.Decode("&") + dtpAuxDate.Value.ToString(CommonFunction.DateTimePatternSQlite()) + StringDecoder.Decode("&");
          ToBlank(dtpAuxDate);
        }
        else
        {
          // Other column types show the text box but append and flag nothing.
          txtAuxData.Visible = true; dtpAuxDate.Visible = false;
        }
      }

      if (!error)
      {
        OnFilterChanged(this, new ExpbFilterEventArgs(FCFilterString, FCSQLiteFilterString));
      }
    }

    /// <summary>
    /// Later steps of the same pass may still append after the strings are emptied, so only the
    /// event is reliably withheld.
    /// </summary>
    private void ToError(object control)
    {
      ((Control)control).BackColor = System.Drawing.Color.FromArgb(255, 255, 238, 0);
      error = true;

      FCFilterString = "";
      FCSQLiteFilterString = "";
    }

    private void ToBlank(object control)
    {
      ((Control)control).BackColor = System.Drawing.Color.White;
    }

    /// <summary>
    /// Shared by all three combos, the text box and the date picker, so each edit triggers a full
    /// rebuild.
    /// </summary>
    private void cmbNameFilter_SelectIndexChanged(object sender, EventArgs args)
    {
      FilterCriteriaChanged();
    }

    private void clickAdd(object sender, EventArgs args)
    {
      OnFilterAdd(this, new EventArgs());
    }

    /// <summary>
    /// Clearing the selections fires a rebuild that finds no column and raises nothing, so the
    /// final raise with empty strings is what clears this row's condition for the owner.
    /// </summary>
    private void clickDelete(object sender, EventArgs args)
    {
      OnFilterDelete(this, new EventArgs());

      if (FirstRow)
      {
        cmbNameFilter.SelectedItem = null;
        cmbOperation.SelectedItem = null;

        txtAuxData.Text = "";
        txtBoxAuxData.Text = "";

        if (FCRefSelectorWin != null)
        {
          FCRefSelectorWin.CriteriaFilter = "";
        }

        FCFilterString = "";
        FCSQLiteFilterString = "";

        btnOpenWindow.Visible = false;
        txtBoxAuxData.Visible = false;
        cmbOperation.Visible = true;
        txtAuxData.Visible = true;
        dtpAuxDate.Visible = false;
        OnFilterChanged(this, new ExpbFilterEventArgs(FCFilterString, FCSQLiteFilterString));
      }
    }

    /// <summary>
    /// Removing before adding keeps a single subscription however often the button is clicked.
    /// </summary>
    void clickOpenWindow(object sender, EventArgs args)
    {
      if (FCRefSelectorWin != null)
      {
        FCRefSelectorWin.OnRowSelected -= new expbAbstractSelector.RowSelected(FCSelectRowSelected);
        FCRefSelectorWin.OnRowSelected += new expbAbstractSelector.RowSelected(FCSelectRowSelected);
        FCRefSelectorWin.Select();
      }
    }
  }
}

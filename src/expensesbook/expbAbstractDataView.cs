using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using EXPB.Resources;


namespace expensesbook
{
  public abstract class expbAbstractDataView
  {
    #region Внутренние методы обратной связи (использующие API)
    public abstract void CommitDisplaySettings(DataView dvDataView, DataView dvSetView);
    public abstract void CorrectNewRow(DataRow newRow, object data);

    public abstract void RefreshView();
    public abstract void RefreshView(DataRow NewRow, DataRowChangeEventArgs e);
    #endregion

    // Возможность представления каким-либо образом очистить свойство
    // getter для получения текущей строки
    public abstract void ClearCurrentID();

    // Установка новой текущей строки, в качестве которой задаётся
    // идентификатор строки данных в представлении
    public abstract void SetCurrentID(int CurrentRowId);

    // получить текущую строку DataRow
    public abstract DataRow currentRow { get; set; }
    
    // установка фильтра представления данных на значение
    //   ID = currentRowId
    public abstract string FilterCurrentRow { set; get; }

    // Установка фильтра на данное представление таблицы и на её
    // ссылающиеся таблицы по выполнению фильтра NameVal
    public abstract void FindAndFocusRow(string Name, string NameVal);

    // Установка фильтра на данное представление таблицы по выполнению фильтра
    // NameVal
    public abstract void FindAndFocusRow(string NameVal);

    // Связанные View
    public abstract DataView dvSet { get; set; }
    public abstract DataView dvExpbData { get; set; }

    // Главный контролл оболочек
    public abstract Control DisplayDataControl { get; set; }

    // Если говорить неточно, то источник данных вcё-таки -
    // DataViews - представления (обычно, по-умолчанию - представление
    // Default). Хотя теоретически ссылка для
    // правки может быть установлена на объект DataRow (строка данных)
    public abstract object DataSource { get; set; }

    #region Передача событий с внутреннего контролла
    // Обработка ошибки 
    public delegate void ErrorOccured(object sender, ExpbErrorEventArgs e);
    public abstract event ErrorOccured OnErrorOccured;

    public delegate void DataChanged(object sender, ExpbMessageEventArgs e);
    public abstract event DataChanged OnDataChanged;

    public delegate void SettingsChanged(object sender, ExpbMessageEventArgs e);
    public abstract event SettingsChanged OnSettingsChanged;

    public delegate void AddRequest(object sender, AddNewParamsEventArgs args);
    public abstract event AddRequest OnAddRequest;

    public delegate void DeleteRequest(object sender, EventArgs e);
    public abstract event DeleteRequest OnDeleteRequest;

    public delegate void EditRequest(object sender, EventArgs e);
    public abstract event EditRequest OnEditRequest;

    public delegate void CurrentRowChanged(object sender, CurrentRowChangedEventArgs args);
    public abstract event CurrentRowChanged OnCurrentRowChanged;
    #endregion
  }
  /// <summary>
  ///   Параметры при создании новой строки
  /// </summary>
  public class AddNewParamsEventArgs : EventArgs
  {
    // ссылка на строку родителя
    private long FParent;
    
    public AddNewParamsEventArgs(long parent)
    {
      FParent = parent;
    }

    public long Parent
    {
      get { return FParent; }
      set { FParent = value; }
    }
  }
}

using System.Windows.Forms;

namespace expensesbook
{
  public abstract class expbAbstractSelector
  {
    // Отработка: обращение к селектору для перебора по классам
    public abstract void Select();

    // Обработка события выбора конкретного значения
    public delegate void RowSelected(object sender, SelectedValueEventArgs e);
    public abstract event RowSelected OnRowSelected;

    // класс для допустимости фильтрации (Material, Op, e.t.c)
    public abstract string CriteriaName { get; set; }
    // значение для фильтрации по выбранному классу
    public abstract string CriteriaFilter { set; get; }
  }
}

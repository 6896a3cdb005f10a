/*
 * A user control that stacks criteriaFilter rows vertically and combines their filters. On load it
 * adds a first row unless a control named linkLabelRefresh is present. Each row's add event
 * appends another row named "cfilterN", and its delete event removes that row while at least two
 * remain. Whenever a row's filter changes, every row's FilterString and FilterSQLiteString are
 * concatenated, wrapped between two decoded strings when non-empty, stored, and raised through
 * OnFilterChanged. Init and Selectors push the item and selector lists to the existing rows and
 * keep them for rows added later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace expensesbook
{
    public partial class FilterExpb : UserControl
    {
        /// <summary>
        /// Each row is 25 pixels tall, so the control's height is rows × 25, for example 3 rows
        /// give 75.
        /// </summary>
        const int rowHeight = 25;
        string filter;
        string filterSQLite;
        ArrayList items;
        public delegate void FilterChanged(object sender,ExpbFilterEventArgs e);
        public event FilterChanged OnFilterChanged;
        /// <summary>
        /// Guard that lets Init(items) hand out the items only once; Init(items, true) resets it to
        /// force another pass.
        /// </summary>
        bool Initialize;
        ArrayList selectors;
        
     

        public FilterExpb()
        {
            InitializeComponent();
            
            // The empty handler keeps OnFilterChanged non-null, so raising it never fails for lack
            // of a subscriber.
            OnFilterChanged += new FilterChanged(FilterExpb_OnFilterChanged);
            Initialize = true;
            selectors = new ArrayList();

            
            
        }
       public void  Init(System.Collections.ArrayList items)
        {
            if (Initialize)
            {
                this.items = items;
                // Every child control is cast to criteriaFilter here, so a child of any other type
                // throws InvalidCastException.
                for (int i = 0; i < this.Controls.Count; i++)
                    ((criteriaFilter)this.Controls[i]).InitObjects(items);
                Initialize = false;
            }
        }

        /// <summary>
        /// With background false this call does nothing.
        /// </summary>
        public void Init(ArrayList items,bool background)
        {
            if (background)
            {
                Initialize = true;
                Init(items);
            }
        }

        public ArrayList Selectors
        {
            get
            {
                return selectors;
            }
            set
            {
                selectors = value;
                // Each criteriaFilter child receives the same list reference.
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    if (this.Controls[i].GetType() == typeof(criteriaFilter))
                        ((criteriaFilter)this.Controls[i]).Selectors = value;
                }
            }
        }

        void cFilter_OnFilterAdd(object sender, EventArgs e)
        {
            // Picks the lowest unused suffix; with cfilter1 and cfilter3 present, the new row
            // becomes cfilter2.
            int n = 1;
            while (this.Controls.Find("cfilter" + n.ToString(), false).Length > 0)
            {
                n++;
            }

            criteriaFilter obj = new criteriaFilter();
            obj.BorderStyle = BorderStyle.None;
            obj.Selectors = selectors;
            obj.Name = "cfilter" + n.ToString();
            obj.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // The position is temporary, because positionCriterias below moves every row into
            // place.
            obj.Location = new Point(0, 0);
            obj.Size = new System.Drawing.Size(this.Width, rowHeight);
            this.Controls.Add(obj);
            obj.OnFilterChanged += new criteriaFilter.FilterChanged(cFilter_OnFilterChanged);
            obj.OnFilterAdd += new criteriaFilter.FilterAdd(cFilter_OnFilterAdd);
            obj.OnFilterDelete += new criteriaFilter.FilterDelete(cFilter_OnFilterDelete);
            // When items is still null, the row gets them later when Init loops over all children.
            if (items != null)
                obj.InitObjects(items);
            positionCriterias();
        }

        void cFilter_OnFilterDelete(object sender, EventArgs e)
        {
            // The last remaining row is never removed here, so at least one row stays.
            if (this.Controls.Count > 1)
            {
                Control[] list= this.Controls.Find(((Control)sender).Name, false);
                for(int o=0;o<list.Length;o++)
                    this.Controls.Remove(list[o]);
                
                positionCriterias();
                // The arguments are ignored, because the handler rebuilds both filters from the
                // remaining rows.
                cFilter_OnFilterChanged(this, new ExpbFilterEventArgs("", ""));
            }
        
        }


        /// <summary>
        /// Lays rows out top to bottom in Controls order, marks only the first as FirstRow, and
        /// sizes the control to fit the rows.
        /// </summary>
        private void  positionCriterias() 
        {
            int top = 0;
            foreach (Control obj in Controls)
            {
                obj.Location = new Point(0, top);
                top += rowHeight;
                ((criteriaFilter)obj).FirstRow=false;
            }
            this.Height = top;
            if(this.Controls.Count>0)
                ((criteriaFilter)(this.Controls[0])).FirstRow=true;
            // Lets pending window messages run before returning.
            Application.DoEvents();
        }
        void FilterExpb_OnFilterChanged(object sender, ExpbFilterEventArgs e)
        {
            
        }


        void cFilter_OnFilterChanged(object sender, ExpbFilterEventArgs e)
        {
            // Both filters are rebuilt from scratch, so a deleted row's text cannot linger.
            filter = "";
            filterSQLite = "";
            foreach (Control ctrl in Controls)
            {
                if (ctrl.GetType() == typeof(criteriaFilter))
                {
                    filter += ((criteriaFilter)ctrl).FilterString;
                    filterSQLite += ((criteriaFilter)ctrl).FilterSQLiteString;
                }
            }
            if (filter != "")
                filter = StringDecoder.Decode(")") + filter + StringDecoder.Decode("(");

            if (filterSQLite != "")
                filterSQLite = StringDecoder.Decode(")") + filterSQLite + StringDecoder.Decode("(");

            OnFilterChanged(this, new ExpbFilterEventArgs(filter, filterSQLite));
        }
        public string FilterString
        {
            get
            {
                return filter;
            }
        }

        
        public string FilterSQLiteString
        {
            get
            {
                return filterSQLite;
            }
        }







       
        /// <summary>
        /// Clears the stored filters and raises empty strings without changing any row's own
        /// criteria.
        /// </summary>
        private void linkLabelRefresh_LinkClicked(object sender, EventArgs e)
        {
            filter = "";
            filterSQLite = "";
            OnFilterChanged(this, new ExpbFilterEventArgs(filter, filterSQLite));
        }
        private void user_FilterExpb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Re-raises the current filters, unchanged, when the typed character is '\n'.
            if (e.KeyChar == '\n')
                OnFilterChanged(this, new ExpbFilterEventArgs(filter, filterSQLite));
        }

        private void user_FilterExpb_Load(object sender, EventArgs e)
        {
            // A control named linkLabelRefresh already present means no first row is added.
            if (Controls.Find("linkLabelRefresh", false).Length != 0)
                return;

            cFilter_OnFilterAdd(this, new EventArgs());
        }



    };

    
}

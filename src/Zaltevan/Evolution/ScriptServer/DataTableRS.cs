/*
 * DataTable subclass that adds a recordset-style cursor. dPos is the current row index: it starts
 * at -1, MoveNext advances it and MoveFirst resets it to 0, and EOF and BOF are computed from it.
 * The string and int indexers read a column of the current row and return null instead of
 * throwing. The AdoNet query helpers create and fill these tables.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;

namespace Zaltevan.Evolution.ScriptServer
{
    public class DataTableRS:DataTable
    {
        /// <summary>
        /// Current row index: -1 before positioning, and Rows.Count once the cursor has moved past
        /// the last row.
        /// </summary>
        protected int dPos;

        public bool EOF
        {
            get
            {
                // With 3 rows and dPos at 0, three MoveNext calls give dPos 3 and EOF becomes
                // true; at -1 with rows present, EOF is false.
                if (dPos == this.Rows.Count || this.Rows.Count == 0)
                    return true;
                else
                    return false;
            }
        }

        public bool BOF
        {
            get
            {
                // True on the first row itself (dPos 0), not only before it.
                if (dPos == 0 || this.Rows.Count == 0)
                    return true;
                else
                    return false;
            }
        }

        public int RecordCount
        {
            get
            {
                return this.Rows.Count;
            }
        }

        public long State
        {
            get
            {
                    return 1;
            }
        }

        public object this[string key]
        {
            get
            {
                try
                {
                    // The first read moves an unpositioned cursor to row 0, so a new recordset
                    // reads its first row without MoveFirst; an unknown column or a dPos past the
                    // end is caught and yields null.
                    if(dPos==-1)
                        dPos=0;
                    return this.Rows[dPos][key];
                }
                catch (Exception e)
                {
                    return null;
                }
            }
        }

        public object this[int key]
        {
            get
            {
                try
                {
                    if (dPos == -1)
                        dPos = 0;
                    return this.Rows[dPos][key];
                }
                catch (Exception e)
                {
                    return null;
                }
            }
        }

        public DataTableRS()
        {
            dPos = -1;
        }

        public void MoveNext()
        {
            // From -1, the first call lands on row 0; at EOF the call does nothing, so dPos never
            // exceeds Rows.Count.
            if (!EOF)
                dPos += 1;
        }

        public void MoveFirst()
        {
            dPos = 0;
        }

        public object[,] GetRows()
        {
            object[,] objT;
            // Column-major layout: a table with 2 columns and 3 rows gives an array of size [2,3],
            // and objT[1,0] holds the second column of row 0.
            objT = new object[this.Columns.Count, this.Rows.Count];

            for (int j = 0; j < this.Rows.Count; j++)
            {
                for (int i = 0; i < this.Columns.Count; i++)
                {
                        objT[i,j] = this.Rows[j][i];
                }
            }
            return objT;
        }

        public  void Close()
        {
            this.Dispose();
        }
    }
}

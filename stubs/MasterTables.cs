// Stand-ins for the company library's master-table classes (store, category, department, staff, supplier,
// brand, product, class, register, system). H7618DK only hands them the connection and the common object;
// the system class reads 期首 and 締日 and the department class reads 区分2, both from the database.
using System.Data;
using Npgsql;

namespace clsMaster
{
    public class mclsMaster
    {
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
    }
}

namespace clsTenpo { public class mclsTenpo : clsMaster.mclsMaster { } }
namespace clsDbnri { public class mclsDbnri : clsMaster.mclsMaster { } }
namespace clsBunri { public class mclsBunri : clsMaster.mclsMaster { } }
namespace clsTanto { public class mclsTanto : clsMaster.mclsMaster { } }
namespace clsSiire { public class mclsSiire : clsMaster.mclsMaster { } }
namespace clsMaker { public class mclsMaker : clsMaster.mclsMaster { } }
namespace clsSyohn { public class mclsSyohn : clsMaster.mclsMaster { } }
namespace clsKmf { public class mclsKmf : clsMaster.mclsMaster { } }
namespace clsClass { public class mclsClass : clsMaster.mclsMaster { } }
namespace clsRegmf { public class mclsRegmf : clsMaster.mclsMaster { } }

namespace clsBumon
{
    public class mclsBumon : clsMaster.mclsMaster
    {
        public int mintKaisya;

        // 部門と部門区分２を dtb (BUMON, BKUBN2) へ
        public bool Fnc部門区分２_Get(ref DataTable dtb)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT bumon, bkubn2 FROM bumon ORDER BY bumon", mcnnMate))
            using (NpgsqlDataReader dr = cmd.ExecuteReader()) {
                while (dr.Read()) {
                    DataRow row = dtb.NewRow();
                    row["BUMON"] = dr.GetInt32(0);
                    row["BKUBN2"] = dr.GetDecimal(1);
                    dtb.Rows.Add(row);
                }
            }
            return true;
        }
    }
}

namespace clsSystm
{
    public class mclsSystm : clsMaster.mclsMaster
    {
        public struct T_SYSTM
        {
            public int mintKAISYA, mintHAJIME, mintSIME;
        }

        public T_SYSTM[] mudtSYSTM = new T_SYSTM[1];

        public void subシステム_Clear_All()
        {
            mudtSYSTM = new T_SYSTM[1];
        }

        // 会社 mudtSYSTM[0].mintKAISYA の期首・締日
        public bool fncシステム_get()
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT hajime, sime FROM systm WHERE kaisya = @kaisya", mcnnMate)) {
                cmd.Parameters.AddWithValue("kaisya", mudtSYSTM[0].mintKAISYA);
                using (NpgsqlDataReader dr = cmd.ExecuteReader()) {
                    if (!dr.Read()) {
                        return false;
                    }
                    mudtSYSTM[0].mintHAJIME = dr.GetInt32(0);
                    mudtSYSTM[0].mintSIME = dr.GetInt32(1);
                }
            }
            return true;
        }
    }
}

// Stand-ins for two company forms H7618DK only hands the connection to.
namespace FrmMs_Get { public class mFrmMs_Get { public NpgsqlConnection mcnnMate; } }
namespace Frmモニター明細 { public class mFrmモニター明細 { public NpgsqlConnection gcnnMate; } }

// Stand-in for the company library's text box (NnsTextBox); a plain TextBox serves here.
namespace NnsTextBox { public class NnsTextBox : System.Windows.Forms.TextBox { } }

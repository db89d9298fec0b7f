/*
 * A dialog that asks for a province, city and district through the BGAreaSelection control, saves
 * the choice and then opens MainFrm. The type string given to the constructor picks the path: "0"
 * updates or inserts through the CER_Area calls and sets SoftCommon.Agentid, while any other value
 * uses the PER_Area calls and sets SoftCommon.Areaid. Each path updates when the matching
 * SoftCommon list already has entries and inserts otherwise. The close icon ends the whole
 * process. The two lookup helpers run the same full query on each call and filter its rows in
 * memory.
 */
using EVROVEL.Controls;
using EVROVEL.Main.LoginForm.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using EVROVEL.Application.DTO;
using EVROVEL.Main.LoginForm;
using System.Windows.Forms;
using System.Data;
using EVROVEL.Application;
using EVROVEL;
using EVROVEL.Application.Enties;
using EVROVEL.Application.Repository;
namespace EVROVEL.Main
{
    public partial class Area : EVROVEL.Controls.BaseForm
    {
        /// <summary>
        /// Runs the raw SQL for GetAreaByPid and GetAreaById.
        /// </summary>
        PlatformAllAreaRepository repository = new PlatformAllAreaRepository();
        List<APP_AREA> arealist = new List<APP_AREA>();
        /// <summary>
        /// Compared only with "0"; every other value, null included, takes the personal path.
        /// </summary>
        string IUtype;
        List<AgentInfo> agentlist;
        public Area(string type)
        {
            InitializeComponent();
            IUtype = type;
        }
        private void Area_Load(object sender, EventArgs e)
        {
            // Only the prompt text changes here; the selection control is set up the same way for
            // both types.
            if (this.IUtype == "0")
            {
                label2.Text = "请选择您的企业所在地";
            }
            else
            {
                label2.Text = "请选择您的个人所在地";
            }
            // The control is given a fixed ID before SetProvinceLocation runs, so both calls
            // happen in this order on every load.
            AreaSelection.Getbyid("510000000000");
            // cbj is 1 when backup data exists and 0 when GetBackUpData returns null.
            int cbj = TransferHelper.GetBackUpData() != null ? 1 : 0;
            AreaSelection.SetProvinceLocation(cbj);
            
        }
     
        private void btnAreaOk_Click(object sender, EventArgs e)
        {
            string szsf = AreaSelection.azsf;
            string szcs = AreaSelection.azcs;
            string szqy = AreaSelection.azqy;
            // All three parts must be non-blank after trimming. If any is missing, a modal alert
            // is shown and the method returns before anything is saved or hidden.
            if (string.IsNullOrEmpty(szqy.Trim()) || string.IsNullOrEmpty(szcs.Trim()) || string.IsNullOrEmpty(szsf.Trim()))
            {
                AlertForm frm = new AlertForm(1, this.IUtype == "0" ? "企业所在地选择" : "银票所在地选择");
                frm.ShowMsg(2, "请您选择该省份城市！");
                frm.BringToFront();
                frm.TopMost = true;
                frm.ShowDialog();
                return;
            }
            if (this.IUtype == "0")
            {
                SoftCommon.LogMessage(string.Join(",", LoginUser.DST), "请选择企业的地理区域");
                // 数据库保存该用户的地理区域
                if (SoftCommon.Cer_area.Count > 0)
                {
                    // Uses the district value first and falls back to the city when the district
                    // is empty; an empty result becomes "".
                    string aid = szqy;
                    if (string.IsNullOrEmpty(aid))
                    {
                        aid = szcs;
                    }                    
                    SoftCommon.Agentid  = string.IsNullOrEmpty(aid) ? "" : aid;
                    // A non-empty Cer_area list means a record already exists, so it is updated;
                    // otherwise the insert at 215 runs with the same arguments.
                    TransferHelper.SVE_CER_Area(SoftCommon.CorpID, szsf, szcs, szqy);                    
                }
                else
                {
                    string aid = szqy;
                    if (string.IsNullOrEmpty(aid))
                    {
                        aid = szcs;
                    }
                    SoftCommon.Agentid = string.IsNullOrEmpty(aid) ? "" : aid;
                    TransferHelper.INSERT_CER_Area(SoftCommon.CorpID, szsf, szcs, szqy);
                }              
            }
            else
            {
                SoftCommon.LogMessage(string.Join(",", LoginUser.DST), "请选择银票的地理区域");
                // Same update-or-insert choice as the company path, but it keys on Per_area and
                // takes no CorpID.
                if (SoftCommon.Per_area.Count > 0)
                {
                    SoftCommon.Areaid = szqy;
                    TransferHelper.SVE_PER_Area(szsf, szcs, szqy);                   
                }
                else
                {
                    SoftCommon.Areaid = szqy;
                    TransferHelper.INSERT_PER_Area(szsf, szcs, szqy);
                } 
            }
            SoftCommon.LogMessage(string.Join(",", LoginUser.DST), "隐藏开始");
            // Requires that the form was shown with an owner, because Owner is dereferenced here.
            // The owner is hidden before this dialog.
            this.Owner.Hide();
            this.Owner.Visible = false;
            this.Hide();
            this.Visible = false;
            SoftCommon.LogMessage(string.Join(",", LoginUser.DST), "隐藏结束");
            // MainFrm is shown modelessly, and this dialog and its owner stay hidden instead of
            // being closed.
            MainFrm main = new MainFrm();            
            main.StartPosition = FormStartPosition.CenterScreen;
            SoftCommon.LogMessage(string.Join(",", LoginUser.DST),  "启动MainForm");
            main.Show();            
           
        }

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            // Environment.Exit(0) ends the process with exit code 0, so closing here does not
            // return to the owner.
            this.Close();
            Environment.Exit(0);
        }

        /// <summary>
        /// Returns the direct children of pid. Rows whose ID equals their PARENTID are excluded by
        /// the query, and the rest are matched on the string form of PARENTID; for example, pid "A"
        /// yields every row whose PARENTID is "A". The result is an empty list when nothing
        /// matches.
        /// </summary>
        List<PlATFORM_ALLAREA> GetAreaByPid(string pid)
        {
            List<PlATFORM_ALLAREA> list = new List<PlATFORM_ALLAREA>();
            DataTable dt = repository.SearchBy("SELECT ID,PARENTID,EXPANDNAME FROM PlATFORM_ALLAREA where ID!=PARENTID");
            PlATFORM_ALLAREA ent;
            foreach (DataRow dr in dt.Rows)
            {
                ent = new PlATFORM_ALLAREA();
                // An entity is created for every row but added only when the row matches.
                if (dr["ID"] != null && dr["PARENTID"] != null && dr["PARENTID"].ToString() == pid)
                {                    
                    ent.ID = dr["ID"].ToString();
                    ent.PARENTID = dr["PARENTID"].ToString();
                    ent.EXPANDNAME = dr["EXPANDNAME"].ToString();
                    list.Add(ent);
                }               
            }
            return list;
        }
        /// <summary>
        /// Same scan as GetAreaByPid, but it matches on ID and returns every matching row in table
        /// order.
        /// </summary>
        List<PlATFORM_ALLAREA> GetAreaById(string id)
        {
            List<PlATFORM_ALLAREA> list = new List<PlATFORM_ALLAREA>();
            DataTable dt = repository.SearchBy("SELECT ID,PARENTID,EXPANDNAME FROM PlATFORM_ALLAREA where ID!=PARENTID");
            PlATFORM_ALLAREA ent;
            foreach (DataRow dr in dt.Rows)
            {
                ent = new PlATFORM_ALLAREA();
                if (dr["ID"] != null && dr["PARENTID"] != null && dr["ID"].ToString() == id)
                {
                    ent.ID = dr["ID"].ToString();
                    ent.PARENTID = dr["PARENTID"].ToString();
                    ent.EXPANDNAME = dr["EXPANDNAME"].ToString();
                    list.Add(ent);
                }
            }
            return list;
        }
    }
}

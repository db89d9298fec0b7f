/*
 * Three cascading drop-down lists pick a province, then a city, then a county. Loading the control
 * fills the province list with areas whose parent id is "0". Each province or city choice stores
 * that item's text and Tag, looks the Tag up as an area code, and fills the next list with the
 * children of the found area's AREA_ID. It also clears the lower lists and the names and ids
 * chosen under the old parent. Only a county choice raises the name and id events, both with area
 * type 3.
 */
using BriveLinComponents.BGControls;
using BriveLinComponents.BGControls.DropDown;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure;
using EVROVEL.Main.LoginForm.BusinessLogic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EVROVEL.Main.LoginForm.Controls
{
    public partial class BGChooseAddiaion : System.Windows.Forms.UserControl
    {
        public BGChooseAddiaion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lists stay empty until Load runs, so the province list is only filled once the
        /// control loads.
        /// </summary>
        private void BGChooseAddiaion_Load_1(object sender, EventArgs e)
        {
            InitProvince();
        }

        private void InitProvince()
        {
            // 筛选出省
            List<PlATFORM_ALLAREA> province = getAreaByPid("0");
            // Clearing first means a repeated call replaces the provinces instead of adding them
            // twice.
            this.ddlProvince.Clear();
            this.ddlProvince.AddRange(province.Select(a => new DropDownItem(a)).ToList<DropDownItem>());
           
        }
        /// <summary>
        /// These six fields hold the current names and ids; the handlers set them, and the public
        /// properties in the other part of the class read and write them directly.
        /// </summary>
        private string _province;

        private string _city;

        private string _county;

        private string _provinceid;

        private string _cityid;

        private string _countyid;

        /// <summary>
        /// 根据父ID获取下级区域
        /// </summary>
        private List<PlATFORM_ALLAREA> getAreaByPid(string pid)
        {
            return new PlatformAllareaBLL().GetAreaByPid(pid);
        }

        /// <summary>
        /// 根据id获取区域
        /// </summary>
        private PlATFORM_ALLAREA getAreaByid(string code)
        {
            // A null or empty code returns null without a query, and callers then keep an empty
            // child list.
            PlATFORM_ALLAREA result = null;
            if (!string.IsNullOrEmpty(code))
            {
                PlatformAllareaBLL bll = new PlatformAllareaBLL();
                result = bll.GetAreaByCode(code);
            }

            return result;
        }
        private void ddlCounty_OnSelectedValueChanged(object sender, BGDropDown.DropDownEventArgs e)
        {
           
            if (this.ddlCounty.SelectedItem != null)
            {
                this._county = this.ddlCounty.SelectedItem.ToString();
                // The name event fires before the id is read from the item's Tag, so a handler of
                // the name event still sees the previous county id.
                BGChooseAddiaion_AreaChangeEvent(this._county, 3);
                this._countyid = (this.ddlCounty.SelectedItem as DropDownItem).Tag.ToString();
                BGChooseAddiaion_AreaIDChangeEvent(this._countyid, 3);
            }
        }

        private void ddlProvince_OnSelectedValueChanged(object sender, BGDropDown.DropDownEventArgs e)
        {
            
            if (this.ddlProvince.SelectedItem == null) return;
            this._province = this.ddlProvince.SelectedItem.ToString();
            
                List<PlATFORM_ALLAREA> city = new List<PlATFORM_ALLAREA>();
                this._provinceid = (this.ddlProvince.SelectedItem as DropDownItem).Tag.ToString();
                 // The Tag string is looked up as a code, and the found area's AREA_ID, not the
                 // Tag itself, is the parent id of the cities.
                 PlATFORM_ALLAREA model = getAreaByid(this._provinceid);
                if (model != null)
                {
                    city = getAreaByPid(model.AREA_ID);
                }
                // 根据上级ID 筛选出市
                this.ddlCity.Clear();
                // The county list and the city and county chosen under the old province go too.
                this.ddlCounty.Clear();
                this._city = this._cityid = this._county = this._countyid = null;
                // When the lookup fails, city is empty and the city list stays cleared.
                foreach (PlATFORM_ALLAREA item in city)
                {
                    this.ddlCity.Add(new DropDownItem(item));
                }
            
        }

        private void ddlCity_OnSelectedValueChanged(object sender, BGDropDown.DropDownEventArgs e)
        {
           
            if (this.ddlCity.SelectedItem == null) return;
            this._city = this.ddlCity.SelectedItem.ToString();
            
            if (!this.ddlCity.IsDispose)
            {
                List<PlATFORM_ALLAREA> county = new List<PlATFORM_ALLAREA>();
                this._cityid = (this.ddlCity.SelectedItem as DropDownItem).Tag.ToString();
                PlATFORM_ALLAREA model = getAreaByid(this._cityid);
                if (model != null)
                {
                    county = getAreaByPid(model.AREA_ID);
                }

                // 根据上级ID 筛选出区县
                this.ddlCounty.Clear();
                // Only the county choice is reset here; the province and city choices stay.
                this._county = this._countyid = null;
                this.ddlCounty.AddRange(county.Select(a => new DropDownItem(a)).ToList<DropDownItem>());
            }
        }

        private void BGChooseAddiaion_Click(object sender, EventArgs e)
        {

        }
    }
}

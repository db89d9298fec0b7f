/*
 * Keeps three linked drop-downs for province, city and district in step, filling each from the
 * areas whose parent code is the key selected one level up. InitProvinceCityArea loads all three
 * levels in one pass from optional default keys. The selection-changed handlers reload only the
 * levels below the one that changed, and pass each change on through the public events. Both Init
 * overloads first reload through InitProvinceCityArea and then reselect keys that still exist.
 * Every list comes from GetProvinceList, GetCityList and GetTownList, which subclasses may
 * override.
 */
using BriveLinComponents.BGControls.DropDown;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Application.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EVROVEL.Main.LoginForm.Controls
{
    /// <summary>
    /// 省市区县选择
    /// </summary>
    public partial class BGAreaSelection : UserControl
    {
        /// <summary>
        /// Expose the inner drop-downs so host forms can read Text and SelectValue directly.
        /// </summary>
        public BGDropDownList ProvinceCtl => ddProvince;
        public BGDropDownList CityCtl => ddCity;
        public BGDropDownList TownCtl => ddTown;

        #region 自定义属性
        [Category("自定义-显示"), Description("圆角")]
        public int Radius
        {
            // The radius is stored on the inner table panel, not on this control.
            get => tableLayoutPanel1.GetRadius();
            set => tableLayoutPanel1.SetRadius(value);
        }

        [Category("自定义-显示"), Description("开启搜索框")]
        public bool SearchBox
        {
            get => ProvinceCtl.SearchBox;
            set
            {
                // One setting drives all three lists; turning the search box on makes each
                // drop-down 30 pixels taller, 277 instead of 247.
                ProvinceCtl.SearchBox = CityCtl.SearchBox = TownCtl.SearchBox = value;
                ProvinceCtl.DroppedDownHeight = CityCtl.DroppedDownHeight = TownCtl.DroppedDownHeight =
                value ? 277 : 247;
            }
        }
        #endregion

        #region 自定义事件
        /// <summary>
        /// Raised from the matching handler below before the lower levels are reloaded; the sender
        /// may be null when a province change clears the city and district.
        /// </summary>
        public event BGDropDown.DropDownHandler ProvinceSelectedValueChanged;
        public event BGDropDown.DropDownHandler CitySelectedValueChanged;
        public event BGDropDown.DropDownHandler TownSelectedValueChanged;
        #endregion

        public BGAreaSelection() => InitializeComponent();

        /// <summary>
        /// 初始化界面
        /// </summary>
        public void Init()
        {
            // Current keys are captured first because the reload below replaces every list and its
            // selection.
            var province = ProvinceCtl.SelectValue; //记录选择
            var city = CityCtl.SelectValue;
            var town = TownCtl.SelectValue;
            InitProvinceCityArea(null, null, null); //重新加载
            var provinceList = GetProvinceList("86");
            // List.Find returns a default pair with a null Key when nothing matches, so a key that
            // no longer exists ends the reselection at that level.
            var provinceId = provinceList.Find(p => p.Key == province).Key;
            if (!string.IsNullOrEmpty(provinceId))
            {
                ProvinceCtl.SetSelect(provinceId);
                // Passing the remembered province with a null city makes the city list select
                // index 1 when it has two or more entries, before the remembered city is set.
                InitProvinceCityArea(province, null, null); //这个地方需要重新加载在设置值，否则会出现SelectValue无法获取到值
                var cityList = GetCityList(province);
                var cityId = cityList.Find(p => p.Key == city).Key;
                if (!string.IsNullOrEmpty(cityId))
                {
                    CityCtl.SetSelect(cityId);
                    InitProvinceCityArea(province, city, null);
                    var townId = GetTownList(city).Find(p => p.Key == town).Key;
                    if (!string.IsNullOrEmpty(townId))
                        TownCtl.SetSelect(townId);
                }
            }
        }

        /// <summary>
        /// 初始化界面（默认值）
        /// </summary>
        /// <param name="province"></param>
        /// <param name="city"></param>
        /// <param name="town"></param>
        public void Init(string province, string city, string town)
        {
            // The reload picks the first province and, where available, the second city and
            // district; the given keys are applied afterwards, and an empty province leaves that
            // choice untouched.
            InitProvinceCityArea(null, null, null); //自动加载第一个省
            if (!string.IsNullOrEmpty(province)) //判断第一个省是否有数据
            {
                var provinceId = GetProvinceList("86")
                    .Find(p => p.Key == province).Key; //是否匹配到省
                // A key that is not found falls back to the first item of that level and stops the
                // descent, so lower levels keep what the reload chose.
                if (string.IsNullOrEmpty(provinceId))
                    ProvinceCtl.SetFirstItem(); //设置第一个
                else
                {
                    ProvinceCtl.SetSelect(provinceId); //设置选择的省
                    string cityId;
                    if (string.IsNullOrEmpty(cityId = GetCityList(provinceId)
                          .Find(p => p.Key == city).Key))
                        CityCtl.SetFirstItem();
                    else
                    {
                        CityCtl.SetSelect(cityId);
                        string townId;
                        if (string.IsNullOrEmpty(townId = GetTownList(cityId)
                              .Find(p => p.Key == town).Key))
                            TownCtl.SetFirstItem();
                        else
                            TownCtl.SetSelect(townId);
                    }
                }
            }
        }

        /// <summary>
        /// 返回省市区
        /// </summary>
        /// <returns>Tuple(Item1: 省, Item2: 市, Item3: 区)</returns>
        public virtual Tuple<string, string, string> GetDefaultProvinceCityTown()
        {
            // Walks provinces, then their cities, then their districts, and returns the first
            // district whose key begins with the first four characters of its city key; for city
            // 123400, district 123401 matches. Empty strings come back when nothing matches.
            var defaultProvince = "";
            var defaultCity = "";
            var defaultTown = "";
            // This also reloads the visible lists as a side effect.
            InitProvinceCityArea(null, null, null);
            var provinceList = GetProvinceList("86");
            foreach (var p in provinceList)
            {
                // These checks at the top of each outer loop end the walk once the inner break has
                // set all three values.
                if (string.IsNullOrEmpty(defaultProvince) == false)
                    break;

                var cityList = GetCityList(p.Key);
                foreach (var c in cityList)
                {
                    if (string.IsNullOrEmpty(defaultCity) == false)
                        break;

                    var townList = GetTownList(c.Key);
                    if (townList != null)
                    {
                        foreach (var t in townList)
                        {
                            // Substring(0, 4) needs every city key checked to be at least four
                            // characters long.
                            if (t.Key.StartsWith(c.Key.Substring(0, 4)))
                            {
                                defaultProvince = p.Key;
                                defaultCity = c.Key;
                                defaultTown = t.Key;
                                break;
                            }
                        }
                    }
                }
            }

            return new Tuple<string, string, string>(defaultProvince, defaultCity, defaultTown);
        }

        /// <summary>
        /// 初始化省市区
        /// </summary>
        /// <param name="defaultProvince"></param>
        /// <param name="defaultCity"></param>
        /// <param name="defaultTown"></param>
        public virtual void InitProvinceCityArea(string defaultProvince, string defaultCity, string defaultTown)
        {
            var provinceList = GetProvinceList("86");
            if (provinceList != null && provinceList.Any())
            {
                // FindIndex yields -1 for an unknown province key; what SetItems does with -1
                // decides whether anything is selected.
                var selectProvinceIndex = string.IsNullOrEmpty(defaultProvince) ? 0 : provinceList.FindIndex(p => p.Key == defaultProvince);
                ProvinceCtl.SetItems(provinceList, selectProvinceIndex, p => p.Value);

                if (string.IsNullOrEmpty(ProvinceCtl.SelectValue) == false)
                {
                    // The selected index is mapped back into provinceList, which relies on
                    // SetItems keeping the list's order.
                    var provinceId = provinceList[ProvinceCtl.SelectIndex].Key;
                    var cityList = GetCityList(provinceId);
                    if (cityList != null && cityList.Any())
                    {
                        // Null and empty defaults differ: null picks index 1 when the list has two
                        // or more cities, an empty string picks 0, and any other key its position.
                        // With three cities, null gives 1, "" gives 0 and an unknown key gives -1.
                        var selectCityIndex = (defaultCity == default(string) && (cityList.Count - 1) > 0) ? 1 
                            : (string.IsNullOrEmpty(defaultCity)) ? 0 : cityList.FindIndex(p => p.Key == defaultCity);
                        CityCtl.SetItems(cityList, selectCityIndex, p => p.Value);
                        // With no city selected the district list is cleared rather than left over
                        // from an earlier province.
                        if (string.IsNullOrEmpty(CityCtl.SelectValue) == false)
                        {
                            var cityId = cityList[CityCtl.SelectIndex].Key;
                            var townList = GetTownList(cityId);
                            if (townList != null && townList.Any())
                            {
                                // The district index follows the same null, empty and key rules as
                                // the city index.
                                var selectTownIndex = (defaultTown == default(string) && (townList.Count - 1) > 0) ? 1
                                    : string.IsNullOrEmpty(defaultTown) ? 0 : townList.FindIndex(p => p.Key == defaultTown);
                                TownCtl.SetItems(townList, selectTownIndex, p => p.Value);
                            }
                            else
                            {
                                TownCtl.SetItems(null);
                            }
                        }
                        else
                        {
                            TownCtl.SetItems(null);
                        }
                    }
                    else
                    {
                        CityCtl.SetItems(null);
                        TownCtl.SetItems(null);
                    }
                }

            }
            else
            {
                // No provinces at all clears all three levels.
                ProvinceCtl.SetItems(null);
                CityCtl.SetItems(null);
                TownCtl.SetItems(null);
            }
        }

        /// <summary>
        /// 根据父级代码获取下级地区信息
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        private List<PlATFORM_ALLAREA> getAreaByPid(string pid)
        {
            // A new repository is created for every lookup; all three list methods go through
            // here.
            var repository = new PlatformUserRepository();
            return repository.GetProvinceByPid(pid);
        }

        /// <summary>
        /// 根据父级代码获取下级地区名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual List<KeyValuePair<string, string>> GetProvinceList(string id)
        {
            // Each area becomes a pair with its PCODE as key and FULLNAME as display value; the
            // three public methods map identically and differ only in which parent key they are
            // called with.
            return getAreaByPid(id).Select(p => new KeyValuePair<string, string>(p.PCODE, p.FULLNAME)).ToList();
        }

        public virtual List<KeyValuePair<string, string>> GetCityList(string provinceId)
        {
            return getAreaByPid(provinceId).Select(p => new KeyValuePair<string, string>(p.PCODE, p.FULLNAME)).ToList();
        }

        public virtual List<KeyValuePair<string, string>> GetTownList(string cityId)
        {
            return getAreaByPid(cityId).Select(p => new KeyValuePair<string, string>(p.PCODE, p.FULLNAME)).ToList();
        }
        private void AreaSelection_SizeChanged(object sender, EventArgs e)
        {
            // Every resize sets the district drop-down height back to 277, whatever SearchBox set.
            this.WriteLogConsole("AreaSelection大小已发生更改");
            TownCtl.DroppedDownHeight = 277;
        }
        private void ddProvince_OnSelectedValueChanged(object sender, BGDropDown.DropDownEventArgs e)
        {
            ProvinceSelectedValueChanged?.Invoke(sender, e);
            // City and district subscribers are told of an empty selection first, with a null
            // sender, because the province change voids their old choice.
            var emptyArgs = new BGDropDown.DropDownEventArgs(string.Empty, string.Empty);
            // The city handler still sees the old city selection here and may reload districts,
            // which are cleared again further down.
            ddCity_OnSelectedValueChanged(null, emptyArgs);
            ddTown_OnSelectedValueChanged(null, emptyArgs);
            // With no province selected the lower lists are left as they were.
            if (ddProvince.SelectIndex > -1)
            {
                var provinceId = ddProvince.SelectValue;
                var cityList = GetCityList(provinceId);
                if (cityList != null && cityList.Any())
                {
                    // The overload without an index is used for the new city list; the district
                    // list stays empty until a city is picked.
                    ddCity.SetItems(cityList, p => p.Value);
                    ddTown.SetItems(null);
                }
                else
                {
                    ddCity.SetItems(null);
                    ddTown.SetItems(null);
                }
            }
        }

        private void ddCity_OnSelectedValueChanged(object sender, BGDropDown.DropDownEventArgs e)
        {
            CitySelectedValueChanged?.Invoke(sender, e);
            // Only a selected city reloads districts; with no city selected the district list is
            // left unchanged.
            if (ddCity.SelectIndex > -1)
            {
                var townList = GetTownList(ddCity.SelectValue);
                if (townList != null && townList.Any())
                    ddTown.SetItems(townList, p => p.Value);
                else
                    ddTown.SetItems(null);
            }
        }

        private void ddTown_OnSelectedValueChanged(object sender, BGDropDown.DropDownEventArgs e)
        {
            // District changes affect no other list and are only passed on.
            TownSelectedValueChanged?.Invoke(sender, e);
        }
    }
}

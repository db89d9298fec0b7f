using EVROVEL.Application;

namespace EVROVEL.Main.LoginForm.Controls
{
    public partial class BGAreaSelection
    {
        /// <summary>
        /// Whether the lists are bound to their data.
        /// </summary>
        public bool isBind { get; set; }

        /// <summary>
        /// Whether the lists have been loaded.
        /// </summary>
        public bool isload { get; set; }

        /// <summary>
        /// 所在省份 (code of the chosen province; "" when none is chosen)
        /// </summary>
        public string azsf => ProvinceCtl.SelectValue ?? "";

        /// <summary>
        /// 所在城市 (code of the chosen city; "" when none is chosen)
        /// </summary>
        public string azcs => CityCtl.SelectValue ?? "";

        /// <summary>
        /// 所在区县 (code of the chosen district; "" when none is chosen)
        /// </summary>
        public string azqy => TownCtl.SelectValue ?? "";

        /// <summary>
        /// Loads the lists and selects the province with this id and its first city.
        /// </summary>
        public void Getbyid(string id)
        {
            Init(id, null, null);
        }

        /// <summary>
        /// With 1 (backup data exists) selects the backed-up area where the lists hold it; with 0
        /// the selection stays.
        /// </summary>
        public void SetProvinceLocation(int cbj)
        {
            if (cbj == 1 && TransferHelper.GetBackUpData() is BackupArea area)
            {
                ProvinceCtl.SetSelect(area.PROVINCEID.ToString());
                CityCtl.SetSelect(area.CITYID.ToString());
                TownCtl.SetSelect(area.COUNTRYID.ToString());
            }
        }
    }
}

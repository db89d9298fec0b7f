using System;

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
        /// 所在省份 (code of the chosen province)
        /// </summary>
        public string azsf => ProvinceCtl.SelectValue;

        /// <summary>
        /// 所在城市 (code of the chosen city)
        /// </summary>
        public string azcs => CityCtl.SelectValue;

        /// <summary>
        /// 所在区县 (code of the chosen district)
        /// </summary>
        public string azqy => TownCtl.SelectValue;

        /// <summary>
        /// Selects the area with this id.
        /// </summary>
        public void Getbyid(string id)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        /// <summary>
        /// Sets the first province: 1 when backup data exists, otherwise 0.
        /// </summary>
        public void SetProvinceLocation(int cbj)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }
    }
}

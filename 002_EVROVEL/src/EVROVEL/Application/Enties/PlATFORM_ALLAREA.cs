namespace EVROVEL.Application.Enties
{
    /// <summary>
    /// A row of the area table (province, city or district). The screens read it through
    /// different column sets: ID/PARENTID/EXPANDNAME, AREA_CODE/AREA_NAME/AREA_PID
    /// (AREA_ID/AREA_PARENTID), and PCODE/FULLNAME/PPCODE.
    /// </summary>
    public class PlATFORM_ALLAREA
    {
        public string ID { get; set; }
        public string PARENTID { get; set; }
        public string EXPANDNAME { get; set; }
        public string AREA_ID { get; set; }
        public string AREA_CODE { get; set; }
        public string AREA_NAME { get; set; }
        public string AREA_PID { get; set; }
        public string AREA_PARENTID { get; set; }
        public string PCODE { get; set; }
        public string FULLNAME { get; set; }
        public string PPCODE { get; set; }
    }
}

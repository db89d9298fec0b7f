using System;

namespace EVROVEL.Application.Enties
{
    /// <summary>
    /// The taxpayer currently worked for, filled from the platform's customer record.
    /// </summary>
    public class CLIENT_CUSTOMERINFO
    {
        public string TaxCode { get; set; }
        public string ClientName { get; set; }
        public string ClientPassword { get; set; }
        public string currentBh { get; set; }
        /// <summary>
        /// This is held as a string, as are isWhite, isSqy and isCloud, so none of them is a bool.
        /// </summary>
        public string isLock { get; set; }
        /// <summary>
        /// This is an int, so a missing count reads as 0 and never as null.
        /// </summary>
        public int currentIssueTimes { get; set; }
        public string Operator { get; set; }
        public string Password { get; set; }
        public string LoginPassword { get; set; }
        public string ProductName { get; set; }
        public string LoginMobileTel { get; set; }
        /// <summary>
        /// 客户证书类型 98软证书 118硬证书
        /// </summary>
        public int InvoiceType { get; set; }
        public string PlanType { get; set; }
        /// <summary>
        /// An unset id reads as 0.
        /// </summary>
        public int TaxBureauId { get; set; }
        public string CertificatesNumber { get; set; }
        public string TaxBureauName { get; set; }
        public string TaxBureauPhone { get; set; }
        public string TaxBureauChargeMan { get; set; }
        public string TaxBureauChargeManPhone { get; set; }
        public string AccountsName { get; set; }
        public string AccountsNo { get; set; }
        public string SCZTZTYPE { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerTel { get; set; }
        public string CustomerAddress { get; set; }
        /// <summary>
        /// DateTime is not nullable here, so a missing value reads as DateTime.MinValue, unlike the
        /// nullable dates in PLATFORM_CUSTOM.
        /// </summary>
        public DateTime InitDateTime { get; set; }
        public DateTime OpenDate { get; set; }
        public int CreditLevel { get; set; }
        public int CreditScore { get; set; }
        public int CustomerType { get; set; }
        public string bankname { get; set; }
        public string isWhite { get; set; }
        public string isSqy { get; set; }
        /// <summary>
        /// The casing differs from CloudTaxMode in PLATFORM_CUSTOM, so a mapping that matches names
        /// exactly will not pair the two.
        /// </summary>
        public string cloudTaxMode { get; set; }
        public string isCloud { get; set; }
    }
}

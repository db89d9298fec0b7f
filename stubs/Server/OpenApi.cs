// Stand-in for the government OpenAPI behind 002's sxtHttp setting: it runs the query it receives on its own small organisation table (政务_机构信息).
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace Server
{
    public partial class StandInServer
    {
        /// <summary>
        /// The organisation table: each district of the area seed (its name ORG_PROP1, under its city's code
        /// REGORG_ID, as UpdateAreaLoginFrm asks) has an organisation in service (ORG_STATUS_CODE 10A); 和平区 also
        /// has a closed one.
        /// </summary>
        private const string OrganisationTable = @"
CREATE TABLE 政务_机构信息 (ORG_ID TEXT, ORG_NAME TEXT, REGORG_ID TEXT, ORG_PROP1 TEXT, ORG_STATUS_CODE TEXT);
INSERT INTO 政务_机构信息 VALUES
    ('21010201', '沈阳市和平区政务服务中心', '210100000000', '和平区', '10A'),
    ('21010209', '沈阳市和平区原行政服务大厅', '210100000000', '和平区', '20B'),
    ('21010301', '沈阳市沈河区政务服务中心', '210100000000', '沈河区', '10A'),
    ('21020201', '大连市中山区政务服务中心', '210200000000', '中山区', '10A'),
    ('21020301', '大连市西岗区政务服务中心', '210200000000', '西岗区', '10A'),
    ('44010301', '广州市荔湾区政务服务中心', '440100000000', '荔湾区', '10A'),
    ('44010401', '广州市越秀区政务服务中心', '440100000000', '越秀区', '10A'),
    ('44030301', '深圳市罗湖区政务服务中心', '440300000000', '罗湖区', '10A'),
    ('44030401', '深圳市福田区政务服务中心', '440300000000', '福田区', '10A'),
    ('51010401', '成都市锦江区政务服务中心', '510100000000', '锦江区', '10A'),
    ('51010501', '成都市青羊区政务服务中心', '510100000000', '青羊区', '10A'),
    ('51070301', '绵阳市涪城区政务服务中心', '510700000000', '涪城区', '10A'),
    ('51070401', '绵阳市游仙区政务服务中心', '510700000000', '游仙区', '10A');";

        private readonly SqliteConnection organisations = OpenOrganisations();

        /// <summary>
        /// Runs the query of SearchOption on the organisation table; answers its rows as data[], each
        /// organisation's ORG_NAME as CURRENTORGNAME and its ORG_ID as CURRENTAGENTCODE.
        /// </summary>
        [Answers("OpenAPI/GetAPIdataJson")]
        private object GetAPIdataJson(Request request)
        {
            using (SqliteCommand command = new SqliteCommand(request.Query["SearchOption"], organisations))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                List<object> data = new List<object>();
                while (reader.Read())
                {
                    data.Add(new { CURRENTORGNAME = reader["ORG_NAME"], CURRENTAGENTCODE = reader["ORG_ID"] });
                }
                return new { data };
            }
        }

        /// <summary>
        /// An in-memory database holding the organisation table.
        /// </summary>
        private static SqliteConnection OpenOrganisations()
        {
            SqliteConnection connection = new SqliteConnection("Data Source=:memory:;Version=3;");
            connection.Open();
            using (SqliteCommand command = new SqliteCommand(OrganisationTable, connection))
            {
                command.ExecuteNonQuery();
            }
            return connection;
        }
    }
}

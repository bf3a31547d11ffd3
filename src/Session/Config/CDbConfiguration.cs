/*
 * Exposes company-scoped settings as typed properties over the base class's GetValue and SetValue.
 * Each property reads and writes under a literal key equal to its own name and passes a default to
 * the read. The constructor fixes the scope to the CID type with the given Id, so an instance only
 * touches one company's settings.
 */
using DRADEREX.Common.Code;
using DRADEREX.Common.Config;
using FAF.BLService.Interface;

namespace DRADEREX.Common.Session.Config
{
    /// <summary>
    /// 회사 구성 정보는 회사식별자(CID)를 키(K) 값으로 하여 DB에 저장/조회한다.
    /// </summary>
    public class CDbConfiguration : DbConfiguration
    {

        /// <summary>
        /// 회사 구성 정보 생성자, Id 에는 회사식별자(CID) 가 된다. 
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="Id"></param>
        public CDbConfiguration(IBLService bls, string Id) : base(bls, DbConfiguration.Type.CID, Id)
        {
        }

        public bool 장부분류_기초데이터등록여부
        {
            get { return GetValue("장부분류_기초데이터등록여부", false); }
            set { SetValue("장부분류_기초데이터등록여부", value); }
        }

        public bool 거래처_기초데이터등록여부
        {
            get { return GetValue("거래처_기초데이터등록여부", false); }
            set { SetValue("거래처_기초데이터등록여부", value); }
        }


        public string 대량이체일반_승인자개별금액표시여부
        {
            get { return GetValue("대량이체일반_승인자개별금액표시여부", "Y"); }
            set { SetValue("대량이체일반_승인자개별금액표시여부", value); }
        }

        public string 대량이체급여_승인자개별금액표시여부
        {
            get { return GetValue("대량이체급여_승인자개별금액표시여부", "Y"); }
            set { SetValue("대량이체급여_승인자개별금액표시여부", value); }
        }

        /// <summary>
        /// Unlike the flags above, this is a string with an empty default. Its key text must stay
        /// exactly as written, because that text is the only link to values already stored.
        /// </summary>
        public string 얼마에요ERP_기초데이터등록버전 { 
            get { return GetValue("얼마에요ERP_기초데이터등록버전", string.Empty); }
            set { SetValue("얼마에요ERP_기초데이터등록버전", value); }
        }
    }
}

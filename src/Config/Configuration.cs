using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using FAF.BLService.Interface;
using FAF.Common.Data;
using FAF.Common.Profile;
using FAF.Service.DBService.Interface;
using DRADEREX.Common.Application;

namespace DRADEREX.Common.Config {
	/// <summary>
	/// 환경설정 로딩 / 저장 클래스
	/// </summary>
	public class DbConfiguration {

		// 인스턴스 선언
		/// <summary>BL서비스용 인터페이스</summary>
		protected IBLService I_BLS { get; set; }

		// 설정 관리 변수
		/// <summary>설정 구분(사용자별 / 회사별)</summary>
		private Type ConfigurationType { get; set; }
		/// <summary>설정 구분별 아이디</summary>
		protected string SectionName { get; set; }
		/// <summary>각 설정별 정보</summary>
		public XmlMemory Data {
			get {
				return _Data;
			}
		}
		/// <summary>
		/// The same XmlMemory instance lives for the whole object; Load and the Stream setter
		/// replace its contents rather than the instance, so references taken from Data stay valid.
		/// </summary>
		private readonly XmlMemory _Data = new XmlMemory();

		// 초기 데이터
		public enum Type {
            /// <summary>사용자별 설정</summary>
			UID,
            /// <summary>회사별 설정</summary>
			CID
		}


		/// <summary>
		/// 환경설정 스트림 읽기 쓰기
		/// </summary>
		public string Stream {
			// Stream is the serialized form of Data: Load fills it from the database and Save
			// writes it back, so both sides must agree on the format GetStream produces.
			get {
				return _Data.GetStream();
			}
			set {
				_Data.SetStream(value);
			}
		}

		/// <summary>
		/// 생성자 1
		/// </summary>
		/// <param name="bls">BL서비스용 인터페이스</param>
		/// <param name="type">환경설정 구분</param>
		/// <param name="Id">해당 구분의 아이디</param>
		/// <param name="bAutoLoad">자동 로딩 플래그</param>
		public DbConfiguration(IBLService bls, Type type, string Id, bool bAutoLoad) {
			I_BLS = bls;
			ConfigurationType = type;
			SectionName = Id;
			// With auto-load, a failed Load is not reported; its return code is discarded and Data
			// simply stays as constructed.
			if (bAutoLoad) Load();
		}

		/// <summary>
		/// 생성자 2
		/// </summary>
		/// <param name="bls">BL서비스용 인터페이스</param>
		/// <param name="type">환경설정 구분</param>
		/// <param name="Id">해당 구분의 아이디</param>
		/// <remarks>
		/// <para>자동 로딩</para>
		/// </remarks>
		public DbConfiguration(IBLService bls, Type type, string Id)
			: this(bls, type, Id, true) {
		}

		/// <summary>
		/// 환경설정을 로드
		/// </summary>
		public virtual int Load() {
			// Returns 0 on success or when no row exists, -1 when the query reports failure, and
			// -91 on any exception; callers must check the code because nothing is thrown.
			GeneralDictionary param;
			DataSet ds;

			try {
				param = new GeneralDictionary();

				ds = null;

				// The section id doubles as the contract id for the lookup, so SectionName must be
				// the id the query expects regardless of ConfigurationType.
				param["contract_id"] = SectionName;

				// 기업별 환경설정 조회
				if(I_BLS.I_DBS.ExecuteAUX("시스템기업별환경조회", param, out ds) < 0) return -1;

				// 데이터가 존재하면
				if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {

					string s = ds.Tables[0].Rows[0]["config_info"].ToString();

					// An empty or null config_info keeps the existing Data instead of clearing it.
					if(! string.IsNullOrEmpty(s))
						Stream = s;
				}

			}
			catch(Exception ex) {
				Trace.WriteLine(ex.ToString());
				return -91;
			}

			return 0;
		}
		/// <summary>
		/// 환경설정을 저장
		/// </summary>
		public virtual int Save() {
			// Same return convention as Load: 0, -1 on service failure, -91 on exception.
			try {
				GeneralDictionary param = new GeneralDictionary();

				// Unlike Load, the save passes the configuration type, so a UID and a CID section
				// with the same id are kept apart on write.
				param["환경설정유형"] = ConfigurationType;
				param["키아이디"] = SectionName;
				param["환경설정정보"] = Stream;

				GeneralDictionary result;

				if(I_BLS.Execute("DB환경설정등록및갱신", param, out result) < 0) return -1;
			}
			catch(Exception ex) {
				Trace.WriteLine(ex.ToString());
				return -91;
			}

			return 0;
		}

		/// <summary>
		/// 단일 문자열 설정의 값을 반환
		/// </summary>
		/// <param name="szEntry">문자열 설정값 키</param>
		/// <param name="defaultValue">기본값</param>
		protected string GetValue(string szEntry, string defaultValue) {
			// Every accessor reads and writes under SectionName, so one instance only sees its own
			// section within the shared XML.
			return Data.GetValue(SectionName, szEntry, defaultValue);
		}

		/// <summary>
		/// 단일 문자열 설정의 값을 대입
		/// </summary>
		/// <param name="szEntry">문자열 설정값 키</param>
		/// <param name="value">설정값</param>
		protected void SetValue(string szEntry, string value) {
			Data.SetValue(SectionName, szEntry, value);
		}

		/// <summary>
		/// 단일 정수형 설정의 값을 반환
		/// </summary>
		/// <param name="szEntry">정수형 설정값 키</param>
		/// <param name="defaultValue">기본값</param>
		protected int GetValue(string szEntry, int defaultValue) {
			return Data.GetValue(SectionName, szEntry, defaultValue);
		}

		/// <summary>
		/// 단일 정수형 설정의 값을 대입
		/// </summary>
		/// <param name="szEntry">정수형 설정값 키</param>
		/// <param name="value">설정값</param>
		protected void SetValue(string szEntry, int value) {
			Data.SetValue(SectionName, szEntry, value);
		}

		/// <summary>
		/// 단일 부울형 설정의 값을 반환
		/// </summary>
		/// <param name="szEntry">부울형 설정값 키</param>
		/// <param name="defaultValue">기본값</param>
		protected bool GetValue(string szEntry, bool defaultValue) {
			return Data.GetValue(SectionName, szEntry, defaultValue);
		}

		/// <summary>
		/// 단일 부울형 설정의 값을 대입
		/// </summary>
		/// <param name="szEntry">부울형 설정값 키</param>
		/// <param name="value">설정값</param>
		protected void SetValue(string szEntry, bool value) {
			Data.SetValue(SectionName, szEntry, value);
		}

		/// <summary>
		/// 단일 실수형 설정의 값을 반환
		/// </summary>
		/// <param name="szEntry">실수형 설정값 키</param>
		/// <param name="defaultValue">기본값</param>
		protected double GetValue(string szEntry, double defaultValue) {
			return Data.GetValue(SectionName, szEntry, defaultValue);
		}

		/// <summary>
		/// 단일 실수형 설정의 값을 대입
		/// </summary>
		/// <param name="szEntry">실수형 설정값 키</param>
		/// <param name="value">설정값</param>
		protected void SetValue(string szEntry, double value) {
			Data.SetValue(SectionName, szEntry, value);
		}
	}

    /// <summary>
    /// PC 환경설정 로딩 / 저장 클래스
    /// </summary>
    public class PcConfiguration
    {

        /// <summary>BL서비스용 인터페이스</summary>
        private IBLService I_BLS { get; set; }
        /// <summary>XML 저장소</summary>
        private Profile Data { get; set; }
        /// <summary>설정 아이디</summary>
        private string SectionName { get; set; }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="bls">BL서비스용 인터페이스</param>
        /// <param name="Id">해당 구분의 아이디</param>
        /// <remarks>
        /// <para>자동 로딩</para>
        /// </remarks>
        public PcConfiguration(IBLService bls, string Id)
        {
            I_BLS = bls;
            SectionName = Id;
            // The constructor always loads, and a failure is not surfaced; Data stays null after
            // an exception, so later GetValue or SetValue calls would throw.
            Load();
        }

        /// <summary>
        /// 환경설정을 로드
        /// </summary>
        public int Load()
        {
            try
            {
                //  Default 유저 설정값을 불러옴

                if (!Directory.Exists(Configuration.AppUserDirectory))
                    Directory.CreateDirectory(Configuration.AppUserDirectory);

                // One file per section id in the user directory, for example id "Main" gives
                // "Main_Config.xml" there.
                string fileName = string.Format(@"{0}\{1}_Config.xml", Configuration.AppUserDirectory, SectionName);
                if (File.Exists(fileName))
                {
                    FileInfo xml = new FileInfo(fileName);

                    // Files of 20 bytes or less are treated as holding no real settings and are
                    // removed, so the Xml store below starts from a fresh file instead of a
                    // near-empty one.
                    if (xml.Length <= 20)
                    {
                        this.FileDelete(fileName);
                    }
                }

                // Created whether or not the file existed or was just deleted, so Data is always
                // set when Load returns 0.
                Data = new Xml(fileName);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return -91;
            }

            return 0;
        }

        /// <summary>
        /// 초기 파일을 삭제한다.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void FileDelete(string file)
        {
            File.Delete(file);
        }

        /// <summary>
        /// 단일 문자열 설정의 값을 반환
        /// </summary>
        /// <param name="szEntry">문자열 설정값 키</param>
        /// <param name="defaultValue">기본값</param>
        protected string GetValue(string szEntry, string defaultValue)
        {
            return Data.GetValue(SectionName, szEntry, defaultValue);
        }

        /// <summary>
        /// 단일 문자열 설정의 값을 대입
        /// </summary>
        /// <param name="szEntry">문자열 설정값 키</param>
        /// <param name="value">설정값</param>
        protected void SetValue(string szEntry, string value)
        {
            Data.SetValue(SectionName, szEntry, value);
        }

        /// <summary>
        /// 단일 정수형 설정의 값을 반환
        /// </summary>
        /// <param name="szEntry">정수형 설정값 키</param>
        /// <param name="defaultValue">기본값</param>
        protected int GetValue(string szEntry, int defaultValue)
        {
            return Data.GetValue(SectionName, szEntry, defaultValue);
        }

        /// <summary>
        /// 단일 정수형 설정의 값을 대입
        /// </summary>
        /// <param name="szEntry">정수형 설정값 키</param>
        /// <param name="value">설정값</param>
        protected void SetValue(string szEntry, int value)
        {
            Data.SetValue(SectionName, szEntry, value);
        }

        /// <summary>
        /// 단일 부울형 설정의 값을 반환
        /// </summary>
        /// <param name="szEntry">부울형 설정값 키</param>
        /// <param name="defaultValue">기본값</param>
        protected bool GetValue(string szEntry, bool defaultValue)
        {
            return Data.GetValue(SectionName, szEntry, defaultValue);
        }

        /// <summary>
        /// 단일 부울형 설정의 값을 대입
        /// </summary>
        /// <param name="szEntry">부울형 설정값 키</param>
        /// <param name="value">설정값</param>
        protected void SetValue(string szEntry, bool value)
        {
            Data.SetValue(SectionName, szEntry, value);
        }

        /// <summary>
        /// 단일 실수형 설정의 값을 반환
        /// </summary>
        /// <param name="szEntry">실수형 설정값 키</param>
        /// <param name="defaultValue">기본값</param>
        protected double GetValue(string szEntry, double defaultValue)
        {
            return Data.GetValue(SectionName, szEntry, defaultValue);
        }

        /// <summary>
        /// 단일 실수형 설정의 값을 대입
        /// </summary>
        /// <param name="szEntry">실수형 설정값 키</param>
        /// <param name="value">설정값</param>
        protected void SetValue(string szEntry, double value)
        {
            Data.SetValue(SectionName, szEntry, value);
        }
    }

}

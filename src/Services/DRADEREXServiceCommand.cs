/*
 * Builds service commands that carry a classification id (ClsId) and, for RALDATEC senders, the
 * signed-in user's session details. Every constructor passes its routing arguments to
 * ServiceCommand and sets Session and Channel. It then either keeps the caller's ClsId or derives
 * one with BuildClsId from the command type and the sender's concrete type. Constructors that take
 * a session then call BuildSession for the plain DataSender overloads, or BuildSessionNew for the
 * FAF.Services.DataNew.DataSender overloads. The static SVCMD methods build RALDATEC commands for
 * business-day and menu-permission queries and return null when there is no active user session.
 * The paired static readers pull the answer out of a command's Receiver.
 */
using System;
using System.Data;

using FAF.Common;
using FAF.Services;
using FAF.Services.Data;
using FAF.BLService.Interface;
using FAF.Common.Utility;
using FAF.Common.Data;

using DRADEREX.Common.Session;
using DRADEREX.Common.Code;
using DRADEREX.Common.Application;
using DRADEREX.Common.MultiResources;

using KeyGenerator = FAF.Common.Utility.KeyGenerator;

namespace DRADEREX.Common.Services
{
    /// <summary>
    /// A ServiceCommand that fills in ClsId and session-derived sender fields while it is being
    /// constructed, so callers get a ready-to-send command from a single constructor call.
    /// </summary>
    public class DRADEREXServiceCommand : ServiceCommand
    {
        /// <summary>
        /// The user session whose RALDATEC data is copied onto the sender. The session-less
        /// constructors leave it null, and then BuildSession, BuildSessionNew and the RALDATEC
        /// branch of BuildClsId do nothing with it.
        /// </summary>
        public SessionUser Session { get; set; }
        /// <summary>
        /// An explicit channel code. When it is empty, BuildSession and BuildSessionNew use the
        /// session's COM_CHANNEL_GBN. When it is set, it replaces that value, and BuildSession also
        /// blanks COM_MASTER_ID.
        /// </summary>
        public string Channel { get; set; }

        /// <summary>
        /// Old-client constructor without a session. ClsId is derived, and no session fields are
        /// written to the sender.
        /// </summary>
        public DRADEREXServiceCommand(string KeyId, string Name, DataSender dSend)
            : base(KeyId, Name, dSend)
        {
            this.Session = null;
            this.Channel = string.Empty;
            this.SRUeseYn = Configuration.SRUeseYn;
            BuildClsId();
        }
        /// <summary>
        /// Same as the previous constructor, but the caller supplies ClsId, so BuildClsId is not
        /// called at all.
        /// </summary>
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, DataSender dSend)
            : base(KeyId, Name, dSend)
        {
            this.Session = null;
            this.Channel = string.Empty;
            this.SRUeseYn = Configuration.SRUeseYn;
            this.ClsId = ClsId;
        }
        public DRADEREXServiceCommand(string KeyId, string Name, DataSender dSend,string BLSName, GeneralDictionary gdParams)
            : base(KeyId, Name, dSend, BLSName, gdParams)
        {
            this.Session = null;
            this.Channel = string.Empty;
            this.SRUeseYn = Configuration.SRUeseYn;
            BuildClsId();
        }
        /// <summary>
        /// Takes a business-logic service name with a caller-supplied ClsId, and has no session.
        /// </summary>
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, DataSender dSend, string BLSName, GeneralDictionary gdParams)
            : base(KeyId, Name, dSend, BLSName, gdParams)
        {
            this.Session = null;
            this.Channel = string.Empty;
            this.SRUeseYn = Configuration.SRUeseYn;
            this.ClsId = ClsId;
        }


        /// <summary>
        /// Old-client constructor with a session. Channel stays empty, so BuildSession takes the
        /// channel and master id from the session.
        /// </summary>
        public DRADEREXServiceCommand(string KeyId, string Name, DataSender dSend, SessionUser userSession)
            : base(KeyId, Name, dSend) 
        {
            this.Session = userSession;
            this.Channel = string.Empty;
            this.SRUeseYn = Configuration.SRUeseYn;
            // BuildClsId runs after Session is assigned, so the RALDATEC branch can take the session's
            // communication key as ClsId. In the constructors without a session it is still null
            // there, so that branch is skipped and the generic DataSender branch runs instead.
            BuildClsId(); BuildSession();
        }
        /// <summary>
        /// BuildClsId still runs here, but the ClsId it derives is replaced on the last line by the
        /// caller's ClsId. Only BuildSession's changes to the sender survive.
        /// </summary>
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, DataSender dSend, SessionUser userSession)
            : base(KeyId, Name, dSend)
        {
            this.Session = userSession;
            this.Channel = string.Empty;
            this.SRUeseYn = Configuration.SRUeseYn;
            BuildClsId();BuildSession();
            // Assigned after BuildClsId, so the caller's value wins over the derived one.
            this.ClsId = ClsId;
        }

        /// <summary>
        /// Session plus business-logic service name and parameters, with ClsId derived before the
        /// session fields are copied.
        /// </summary>
        public DRADEREXServiceCommand(string KeyId, string Name, DataSender dSend, SessionUser userSession, string BLSName, GeneralDictionary gdParams)
            : base(KeyId, Name, dSend, BLSName, gdParams)
        {
            this.Session = userSession;
            this.Channel = string.Empty;
            this.SRUeseYn = Configuration.SRUeseYn;
            BuildClsId(); BuildSession();
        }
        /// <summary>
        /// Caller-supplied ClsId with session and business-logic service routing. BuildClsId is
        /// skipped and only BuildSession runs.
        /// </summary>
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, DataSender dSend, SessionUser userSession, string BLSName, GeneralDictionary gdParams)
            : base(KeyId, Name, dSend, BLSName, gdParams)
        {
            this.Session = userSession;
            this.Channel = string.Empty;
            this.SRUeseYn = Configuration.SRUeseYn;
            this.ClsId = ClsId;BuildSession();
        }

        /// <summary>
        /// Session with an explicit channel. BuildSession writes szChannel as COM_CHANNEL_GBN on
        /// MAIN and on every SUB row, and blanks COM_MASTER_ID.
        /// </summary>
        public DRADEREXServiceCommand(string KeyId, string Name, DataSender dSend, SessionUser userSession, string szChannel)
            : base(KeyId, Name, dSend)
        {
            this.Session = userSession;
            this.Channel = szChannel;
            this.SRUeseYn = Configuration.SRUeseYn;
            BuildClsId(); BuildSession();
        }
        /// <summary>
        /// Caller-supplied ClsId, session and explicit channel. Only BuildSession runs.
        /// </summary>
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, DataSender dSend, SessionUser userSession,string szChannel)
            : base(KeyId, Name, dSend)
        {
            this.Session = userSession;
            this.Channel = szChannel;
            this.SRUeseYn = Configuration.SRUeseYn;
            this.ClsId = ClsId;
            BuildSession();
        }

        /// <summary>
        /// Combines a session, an explicit channel and business-logic service routing, with ClsId
        /// derived first.
        /// </summary>
        public DRADEREXServiceCommand(string KeyId, string Name, DataSender dSend, SessionUser userSession, string szChannel, string BLSName, GeneralDictionary gdParams)
            : base(KeyId, Name, dSend, BLSName, gdParams)
        {
            this.Session = userSession;
            this.Channel = szChannel;
            this.SRUeseYn = Configuration.SRUeseYn;
            BuildClsId(); BuildSession()
        ;
        }
        /// <summary>
        /// The fullest old-client overload. Every routing value is supplied by the caller, and
        /// BuildSession fills the sender.
        /// </summary>
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, DataSender dSend, SessionUser userSession, string szChannel, string BLSName, GeneralDictionary gdParams)
            : base(KeyId, Name, dSend, BLSName, gdParams)
        {
            this.Session = userSession;
            this.Channel = szChannel;
            this.SRUeseYn = Configuration.SRUeseYn;
            this.ClsId = ClsId;
            BuildSession()
        ;
        }


		#region [2024-08-22](e-def1c6ea-3fc1-4205-bcc1-e967fa31b078) change upgrade
        /// <summary>
        /// Takes no sender at all. Only the business-logic service name and parameters reach the
        /// base. Session stays null, so only ClsId is derived.
        /// </summary>
        public DRADEREXServiceCommand(string KeyId, string Name, string BLSName, FAF.Common.Data.GeneralDictionary gdParams)
            : base(KeyId, Name, BLSName, gdParams)
        {
            this.Session = null;
            this.Channel = string.Empty;
            BuildClsId();
        }
        /// <summary>
        /// Sender-less overload with a caller-supplied ClsId. Only Session and Channel are
        /// initialised.
        /// </summary>
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, string BLSName, FAF.Common.Data.GeneralDictionary gdParams)
            : base(KeyId, Name, BLSName, gdParams)
        {
            this.Session = null;
            this.Channel = string.Empty;
            this.ClsId = ClsId;
        }
		#endregion






        //20150306. NEW SERVICE CLIENT 적용.
        public DRADEREXServiceCommand(string KeyId, string Name, FAF.Services.DataNew.DataSender dSend)
            : base(KeyId, Name, dSend)
        {
            // New-client overloads start here. Unlike the old-client group, they do not copy
            // Configuration.SRUeseYn into SRUeseYn.
            this.Session = null;
            this.Channel = string.Empty;
            BuildClsId();
        }
        /// <summary>
        /// New-client sender with a caller-supplied ClsId and no session.
        /// </summary>
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, FAF.Services.DataNew.DataSender dSend)
            : base(KeyId, Name, dSend)
        {
            this.Session = null;
            this.Channel = string.Empty;
            this.ClsId = ClsId;
        }
        /// <summary>
        /// New-client sender plus business-logic service routing. ClsId is derived.
        /// </summary>
        public DRADEREXServiceCommand(string KeyId, string Name, FAF.Services.DataNew.DataSender dSend, string BLSName, GeneralDictionary gdParams)
            : base(KeyId, Name, dSend, BLSName, gdParams)
        {
            this.Session = null;
            this.Channel = string.Empty;
            BuildClsId();
        }
        /// <summary>
        /// New-client sender, business-logic service routing and a caller-supplied ClsId.
        /// </summary>
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, FAF.Services.DataNew.DataSender dSend, string BLSName, GeneralDictionary gdParams)
            : base(KeyId, Name, dSend, BLSName, gdParams)
        {
            this.Session = null;
            this.Channel = string.Empty;
            this.ClsId = ClsId;
        }


        /// <summary>
        /// New-client sender with a session. BuildClsId runs first, then BuildSessionNew writes the
        /// session's key and channel onto a DataNew RALDATEC sender.
        /// </summary>
        public DRADEREXServiceCommand(string KeyId, string Name, FAF.Services.DataNew.DataSender dSend, SessionUser userSession)
            : base(KeyId, Name, dSend)
        {
            this.Session = userSession;
            this.Channel = string.Empty;
            BuildClsId(); BuildSessionNew();
        }
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, FAF.Services.DataNew.DataSender dSend, SessionUser userSession)
            : base(KeyId, Name, dSend)
        {
            this.Session = userSession;
            this.Channel = string.Empty;
            // With a new-client RALDATEC sender whose @login_use_yn is "N", BuildClsId generates a
            // fresh session key. BuildSessionNew then overwrites SKID and @session_key with the
            // session's key, because it runs afterwards.
            BuildClsId(); BuildSessionNew();
            // Replaces the derived ClsId. The sender changes made by BuildClsId and
            // BuildSessionNew stay in place.
            this.ClsId = ClsId;
        }


        /// <summary>
        /// New-client sender, session and business-logic service routing, with ClsId derived.
        /// </summary>
        public DRADEREXServiceCommand(string KeyId, string Name, FAF.Services.DataNew.DataSender dSend, SessionUser userSession, string BLSName, GeneralDictionary gdParams)
            : base(KeyId, Name, dSend, BLSName, gdParams)
        {
            this.Session = userSession;
            this.Channel = string.Empty;
            BuildClsId(); BuildSessionNew();
        }
        /// <summary>
        /// Caller-supplied ClsId, so no fresh session key is generated for a manual-login sender.
        /// BuildSessionNew alone sets SKID.
        /// </summary>
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, FAF.Services.DataNew.DataSender dSend, SessionUser userSession, string BLSName, GeneralDictionary gdParams)
            : base(KeyId, Name, dSend, BLSName, gdParams)
        {
            this.Session = userSession;
            this.Channel = string.Empty;
            this.ClsId = ClsId;BuildSessionNew();
        }

        /// <summary>
        /// New-client sender with a session and an explicit channel, which BuildSessionNew writes
        /// to MAIN["channelGbn"].
        /// </summary>
        public DRADEREXServiceCommand(string KeyId, string Name, FAF.Services.DataNew.DataSender dSend, SessionUser userSession, string szChannel)
            : base(KeyId, Name, dSend)
        {
            this.Session = userSession;
            this.Channel = szChannel;
            BuildClsId(); BuildSessionNew();
        }
        /// <summary>
        /// Caller-supplied ClsId, session and explicit channel. Only BuildSessionNew runs.
        /// </summary>
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, FAF.Services.DataNew.DataSender dSend, SessionUser userSession,string szChannel)
            : base(KeyId, Name, dSend)
        {
            this.Session = userSession;
            this.Channel = szChannel;
            this.ClsId = ClsId;
            BuildSessionNew();
        }

        /// <summary>
        /// New-client sender with session, channel and business-logic service routing, with ClsId
        /// derived.
        /// </summary>
        public DRADEREXServiceCommand(string KeyId, string Name, FAF.Services.DataNew.DataSender dSend, SessionUser userSession, string szChannel, string BLSName, GeneralDictionary gdParams)
            : base(KeyId, Name, dSend, BLSName, gdParams)
        {
            this.Session = userSession;
            this.Channel = szChannel;
            BuildClsId(); BuildSessionNew();
        }
        /// <summary>
        /// The fullest new-client overload. ClsId comes from the caller, and BuildSessionNew fills
        /// the sender.
        /// </summary>
        public DRADEREXServiceCommand(string ClsId, string KeyId, string Name, FAF.Services.DataNew.DataSender dSend, SessionUser userSession, string szChannel, string BLSName, GeneralDictionary gdParams)
            : base(KeyId, Name, dSend, BLSName, gdParams)
        {
            this.Session = userSession;
            this.Channel = szChannel;
            this.ClsId = ClsId;
            BuildSessionNew();
        }







        /// <summary>
        /// Chooses ClsId from the command type and the sender's runtime type. It falls through a
        /// chain of type checks, and a later matching check can overwrite an earlier assignment.
        /// When no branch matches, ClsId keeps whatever value it had before.
        /// </summary>
        protected void BuildClsId()
        { 
            // Business-logic service commands get the fixed id "@BLSERVICE", and none of the
            // sender checks below run.
            if (this.CommandType == ServiceCommandType.BLSPROCESS)
            {
                this.ClsId = "@BLSERVICE"; 
            }
            else
            { 
                // FB senders get a ClsId only for one specific service code. For any other code,
                // ClsId is left unchanged.
                FBDataSender fbSend = this.Sender as FBDataSender;
                if (fbSend != null)
                {
                    string szTranCode = fbSend["서비스코드"].ToString();
                    if (szTranCode == "출금이체")
                    {
                        // The id is built by joining three fields with no separator. For example,
                        // "004", "1234" and "5678" give "00412345678".
                        this.ClsId = fbSend["연계금융기관코드"].ToString() + fbSend["업체코드"].ToString() + fbSend["출금계좌번호"].ToString();
                    } 
                }
                else
                {
                    // This branch needs an old-client RALDATEC sender and a session. Without a
                    // session it falls to the generic branch below, even for an RALDATEC sender.
                    RALDATECDataSender raldatecSend = this.Sender as RALDATECDataSender;
                    if (raldatecSend != null && this.Session != null)
                    {
                        this.ClsId = this.Session.RALDATEC.통신세션키;
                    }
                	else
                	{
                        // Old-client sender that is neither FB nor matched by the RALDATEC branch.
                        DataSender ds = this.Sender;
                        if (ds !=null)
                        {
                            string szClsId = ds.SID;
                            // When SID is shorter than 8 characters, ClsId is emptied and the
                            // method returns at once, skipping the new-client checks below. For
                            // example, an SID of "ABC12" (5 characters) gives an empty ClsId.
                            if (szClsId.Length < 8) { this.ClsId = string.Empty; return; }
                            // SIDs of 8 or more characters all get the same fixed id, which the
                            // new-client checks below can still overwrite.
                            this.ClsId = "@@SEQPROCESS";
                            
                        }

                        //20150407.  elrenia SENDER (NEW SERVICE CLIENT)
                        FAF.Services.DataNew.RALDATECDataSender raldatecSend1 = this.SenderNew as FAF.Services.DataNew.RALDATECDataSender;
                        // New-client RALDATEC senders get a fixed id, overwriting "@@SEQPROCESS"
                        // if that was set just above.
                        if (raldatecSend1 != null)
                        {
                            this.ClsId = "elrenia 서비스";

                            #region [20160824 수동로그인일 경우 세션키 생성하여 세팅해줌.]
                            // Runs only when @login_use_yn is exactly "N". An empty value or any
                            // other value, including lowercase "n", skips the key generation.
                            if (!string.IsNullOrEmpty(raldatecSend1["@login_use_yn"]) && raldatecSend1["@login_use_yn"].Equals("N"))
                            {
                                // The same new key goes into both SKID and @session_key, so the
                                // two values match. When BuildSessionNew runs later with a
                                // session, it overwrites both with the session's key.
                                string szSessionKey = KeyGenerator.New();
                                raldatecSend1.SKID = szSessionKey;
                                raldatecSend1["@masterchannel"]  = DRADEREXCode.CMS.elrenia.거래채널.본거래();
                                raldatecSend1["@subchannel"]     = "01";
                                raldatecSend1["@session_key"]    = szSessionKey;
                                raldatecSend1.MAIN["channelGbn"] = DRADEREXCode.CMS.elrenia.거래채널.본거래();
                                raldatecSend1.MAIN["subChannel"] = "01";
                            }
                            #endregion
                        }

                        //20150825.  타행 SENDER (NEW SERVICE CLIENT)
                        FAF.Services.DataNew.EXBDataSender exbSend = this.SenderNew as FAF.Services.DataNew.EXBDataSender;
                        // New-client EXB senders get their own fixed id.
                        if (exbSend != null)
                        {
                            this.ClsId = "타행 서비스";
                        }
                        //20200401.  전자세금계산서 관련 (NEW SERVICE CLIENT)
                        FAF.Services.DataNew.ECDataSender ecSend = this.SenderNew as FAF.Services.DataNew.ECDataSender;
                        // New-client EC senders get their own fixed id. This is the last check in
                        // the chain, so it wins over anything set earlier.
                        if (ecSend != null)
                        {
                            this.ClsId = "전자세금계산서 서비스 (신규)";
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Copies session, channel, login and certificate details onto an old-client RALDATEC sender. It
        /// does nothing without both an RALDATEC sender and a session.
        /// </summary>
        protected void BuildSession()
        {
            // Any exception thrown while the fields are filled is written to Trace and swallowed.
            // The constructor still returns, and the sender may be left only partly filled.
            try
            {
                RALDATECDataSender raldatecSend = this.Sender as RALDATECDataSender;
                if (raldatecSend != null && this.Session != null)
                {
                    // SKID and @session_key both take the session's 통신세션키, so the two stay equal.
                    raldatecSend.SKID = this.Session.RALDATEC.통신세션키;
                    raldatecSend["@masterchannel"] = DRADEREXCode.CMS.elrenia.거래채널.본거래();

                    // This reads Configuration.SRUeseYn directly rather than the SRUeseYn
                    // property. With the flag off, @subchannel is 관계사거래(). With it on, @subchannel
                    // is "01" and MAIN COM_SUB_CHANEL is also "01".
                    if (!Configuration.SRUeseYn)
                        raldatecSend["@subchannel"] = DRADEREXCode.CMS.elrenia.거래채널.관계사거래();
                    else
                    { 
                        raldatecSend["@subchannel"] = "01";
                        raldatecSend.MAIN["COM_SUB_CHANEL"] = "01";
                    }

                    // For 관계사 sessions, @masterchannel is switched to 관계사거래() only when SRUeseYn
                    // is on. With it off, it keeps 본거래() even for 관계사.
                    if (this.Session.RALDATEC.관계사여부)
                    {
                        if(Configuration.SRUeseYn) raldatecSend["@masterchannel"] = DRADEREXCode.CMS.elrenia.거래채널.관계사거래();
                        raldatecSend["@subcompany"] = "Y";
                        raldatecSend["@mastercompany_id"] = this.Session.RALDATEC.COM_MASTER_ID;
                        // An empty UID is replaced here, before @bank_user_id and online_web_id
                        // read it below, so both fields get the replacement. The session object
                        // itself is changed as well.
                        if (string.IsNullOrEmpty(this.Session.UID)) this.Session.UID = "@자동로그인";
                    }
                    else
                    {
                        raldatecSend["@subcompany"] = "N";
                        raldatecSend["@mastercompany_id"] = string.Empty;
                        // @al_cert is set only for non-관계사 sessions. For 관계사 sessions it is never
                        // written here.
                        raldatecSend["@al_cert"] = "1";
                    }
                    raldatecSend["@session_key"] = this.Session.RALDATEC.통신세션키;
                    raldatecSend["@bank_user_id"] = this.Session.UID;

                    // The same channel rule is applied to MAIN here and to every SUB row in the
                    // loop below, so all blocks carry one consistent COM_CHANNEL_GBN and
                    // COM_MASTER_ID.
                    if (string.IsNullOrEmpty(this.Channel))
                    {
                        raldatecSend.MAIN["COM_CHANNEL_GBN"] = this.Session.RALDATEC.COM_CHANNEL_GBN;
                        raldatecSend.MAIN["COM_MASTER_ID"] = this.Session.RALDATEC.COM_MASTER_ID;
                    }
                    else
                    {
                        raldatecSend.MAIN["COM_CHANNEL_GBN"] = this.Channel; 
                        raldatecSend.MAIN["COM_MASTER_ID"] = string.Empty; 
                    }

                    // SUB holds ArrayLists of FID rows. Every row in every list gets the channel
                    // fields. The loop casts each list to ArrayList and each element to FID.
                    foreach (System.Collections.ArrayList al in raldatecSend.SUB.Values)
                    { 
                        foreach(FID fid in al)
                        {
                            if (string.IsNullOrEmpty(this.Channel))
                            {
                                fid["COM_CHANNEL_GBN"] = this.Session.RALDATEC.COM_CHANNEL_GBN;
                                fid["COM_MASTER_ID"] = this.Session.RALDATEC.COM_MASTER_ID;
                            }
                            else
                            {
                                fid["COM_CHANNEL_GBN"] = this.Channel;
                                fid["COM_MASTER_ID"] = string.Empty;
                            }  
                        }
                    }

                    // Certificate name, path and password are copied from the session's RALDATEC
                    // data onto the sender.
                    raldatecSend["online_cert_dn"] = this.Session.RALDATEC.인증서명;
                    raldatecSend["online_cert_path"] = this.Session.RALDATEC.인증서경로;
                    raldatecSend["online_cert_pwd"] = this.Session.RALDATEC.인증서비밀번호;
                    raldatecSend["online_web_id"] = this.Session.UID;

                    // The target host depends on the SRUeseYn flag: SvcRALDATECHostName when it is
                    // off, TimeJspUrl when it is on.
                    if(!Configuration.SRUeseYn) raldatecSend["@host"] = Configuration.SvcRALDATECHostName;
                    else raldatecSend["@host"] = Configuration.TimeJspUrl;

                    raldatecSend["@login_type"] = this.Session.RALDATEC.로그인유형;
                }

            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }

        protected void BuildSessionNew()
        {
            // Exceptions are traced and swallowed, just as in BuildSession.
            try
            {
                FAF.Services.DataNew.RALDATECDataSender raldatecSend = this.SenderNew as FAF.Services.DataNew.RALDATECDataSender;
                if (raldatecSend != null && this.Session != null)
                {
                    // This overwrites any key BuildClsId generated for a manual-login sender,
                    // because BuildSessionNew runs after it.
                    raldatecSend.SKID = this.Session.RALDATEC.통신세션키;
                    raldatecSend["@masterchannel"] = DRADEREXCode.CMS.elrenia.거래채널.본거래();
                    raldatecSend["@subchannel"] = "01";
                    raldatecSend.MAIN["subChannel"] = "01";

                    if (this.Session.RALDATEC.관계사여부)
                    {
                        raldatecSend["@masterchannel"] = DRADEREXCode.CMS.elrenia.거래채널.관계사거래();
                        raldatecSend["@subcompany"] = "Y";
                        raldatecSend["@mastercompany_id"] = this.Session.RALDATEC.COM_MASTER_ID;
						// An empty UID is filled here, before @bank_user_id and online_web_id are
						// assigned below.
						if (string.IsNullOrEmpty(this.Session.UID)) this.Session.UID = "@자동로그인";
                    }
                    else
                    {
                        raldatecSend["@subcompany"] = "N";
                        raldatecSend["@mastercompany_id"] = string.Empty;
                        raldatecSend["@al_cert"] = "1";
                    }
                    raldatecSend["@session_key"] = this.Session.RALDATEC.통신세션키;
                    raldatecSend["@bank_user_id"] = this.Session.UID;

                    // An empty Channel falls back to the session's channel code. Otherwise the
                    // explicit Channel is used.
                    if (string.IsNullOrEmpty(this.Channel))
                    {
                        raldatecSend.MAIN["channelGbn"] = this.Session.RALDATEC.COM_CHANNEL_GBN;

                    }
                    else
                    {
                        raldatecSend.MAIN["channelGbn"] = this.Channel;
                    }

                    raldatecSend["online_cert_dn"] = this.Session.RALDATEC.인증서명;
                    raldatecSend["online_cert_path"] = this.Session.RALDATEC.인증서경로;
                    raldatecSend["online_cert_pwd"] = this.Session.RALDATEC.인증서비밀번호;
                    raldatecSend["online_web_id"] = this.Session.UID;

                    // Unlike BuildSession, the host does not depend on SRUeseYn.
                    raldatecSend["@host"] = Configuration.TimeJspUrl;

                    raldatecSend["@login_type"] = this.Session.RALDATEC.로그인유형;
                }

            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }



        #region [ SVCMD영업일자취득 ], [ SVCMD영업일여부 ], [ SVCMD기준일자익영업일취득 ]
        /// <summary>
        /// Only builds the command, using the active session from bls. It returns null when there
        /// is no session. The day offset goes to the sender as text, and 영업일자취득 reads the answer
        /// from the command's Receiver.
        /// </summary>
        public static DRADEREXServiceCommand SVCMD영업일자취득(IBLService bls, string KeyId, string Name, int nDays)
        {
            SessionUser session = SessionHelper.ActiveUserSession(bls.I_SSM);
            if (session == null) return null;

            RALDATECDataSender dSender = new RALDATECDataSender();
            dSender.COMMTYPE = "GENERAL";
            dSender["$general_cmd"] = "영업일자취득";
            dSender["영업일자취득"] = nDays.ToString();

            // A default Name is picked by the sign of nDays and then suffixed. For example, nDays
            // = -1 gives ResLib.DRADEREXServiceCommand_0003 + ResLib.DRADEREXServiceCommand_0006.
            if (string.IsNullOrEmpty(Name))
            {
                if (nDays < 0) Name = ResLib.DRADEREXServiceCommand_0003; 
                else if(nDays > 0) Name = ResLib.DRADEREXServiceCommand_0004;  
                else Name = ResLib.DRADEREXServiceCommand_0005;
                Name += ResLib.DRADEREXServiceCommand_0006;
            }
            return new DRADEREXServiceCommand(KeyId, Name, dSender, session);
        }

        /// <summary>
        /// Returns an empty string for a null command, an error result or no rows. Otherwise it
        /// returns the "date" column of the first TOLBA01 row as text. The DataTable is disposed
        /// after reading.
        /// </summary>
        public static string 영업일자취득(DRADEREXServiceCommand command)
        {
            if (command == null) return string.Empty;
            if (command.ResultIsError) return string.Empty;
            using (DataTable dt = command.Receiver.ToTable("TOLBA01"))
            {
                if (dt == null || dt.Rows.Count == 0) return string.Empty;
                return dt.Rows[0]["date"].ToString();
            }
        }

        /// <summary>
        /// Dots, hyphens and slashes are stripped from szDate before it is sent. For example,
        /// "12.34-56/78" becomes "12345678". Returns null without an active session.
        /// </summary>
        public static DRADEREXServiceCommand SVCMD영업일여부(IBLService bls, string KeyId, string Name, string szDate)
        {
            SessionUser session = SessionHelper.ActiveUserSession(bls.I_SSM);
            if (session == null) return null;

            RALDATECDataSender dSender = new RALDATECDataSender();
            dSender.COMMTYPE = "GENERAL";
            dSender["$general_cmd"] = "영업일여부";
            dSender["영업일여부"] = szDate.Replace(".", "").Replace("-", "").Replace("/", "");

            if (string.IsNullOrEmpty(Name)) Name = ResLib.DRADEREXServiceCommand_0002;

            return new DRADEREXServiceCommand(KeyId, Name, dSender, session);
        }

        /// <summary>
        /// The return value says whether an answer was read. value and type carry that answer and
        /// stay false and empty whenever the method returns false.
        /// </summary>
        public static bool 영업일여부(DRADEREXServiceCommand command, out bool value, out string type)
        {
            value = false; type = string.Empty;
            if (command == null) return false;
            if (command.ResultIsError) return false;

            using (DataTable dt = command.Receiver.ToTable("TOLBA01"))
            {
                if (dt == null || dt.Rows.Count == 0) return false;
                // This is an exact, case-sensitive text comparison. "true" sets value, while
                // "True" or "1" leave it false.
                if (dt.Rows[0]["isOPDate"].ToString() == "true")
                    value = true;
                else value = false;
                type = dt.Rows[0]["isOPDate_T"].ToString();
                return true;
            }
        }

        /// <summary>
        /// Builds a JEONMUN request from an XML template. The placeholders in braces match the MAIN
        /// keys set by this method and by BuildSession: 기준일 here, and COM_CHANNEL_GBN and
        /// COM_MASTER_ID from the session, because Channel is empty. The template's responseMessage
        /// names R_CIB200002, the table that 기준일자익영업일자취득 reads.
        /// </summary>
        public static DRADEREXServiceCommand SVCMD기준일자익영업일자취득(IBLService bls, string KeyId, string Name, string szDate)
        {
            SessionUser session = SessionHelper.ActiveUserSession(bls.I_SSM);
            if (session == null) return null;

            RALDATECDataSender dSender = new RALDATECDataSender();
            dSender.COMMTYPE = "JEONMUN";
            dSender.XMLTemplate = 
            @"
			<!-- START_MAIN_BLOCK -->
            <?xml version='1.0' encoding='EUC-KR' ?>
                <S_CIB200002 permitMultiTransaction='true' serviceCode='200002' requestMessage='S_CIB200002' responseMessage='R_CIB200002' debug='true'>
                    <COM_CHANNEL_GBN value='{COM_CHANNEL_GBN}'/>
                    <COM_MASTER_ID   value='{COM_MASTER_ID}'/>
                    <기준일          value='{기준일}'/>
                    <COM_SUBMIT_GBN  value='{COM_SUBMIT_GBN}'/>
                </S_CIB200002>
			<!-- END_MAIN_BLOCK -->
		    ";

            // Separators are stripped the same way as in SVCMD영업일여부, so the date reaches the
            // template as digits only.
            dSender.MAIN["기준일"] = szDate.Replace(".", "").Replace("-", "").Replace("/", "");

            if (string.IsNullOrEmpty(Name)) Name = ResLib.DRADEREXServiceCommand_0001;

            return new DRADEREXServiceCommand(KeyId, Name, dSender, session);
        }



        /// <summary>
        /// 메뉴코드에 대한 권한체크.
        /// </summary>
        public static DRADEREXServiceCommand SVCMD메뉴권한(IBLService bls, string KeyId, string Name, string menu_cd)
        {
            // Returns null without an active session. Otherwise it builds a MENUMOVE request for
            // menu_cd.
            SessionUser session = SessionHelper.ActiveUserSession(bls.I_SSM);
            if (session == null) return null;

            RALDATECDataSender dSender = new RALDATECDataSender();
            dSender.COMMTYPE = "MENUMOVE";
            // In this template COM_CHANNEL_GBN is the fixed value 'E5', not a placeholder. The
            // MAIN COM_CHANNEL_GBN that BuildSession writes therefore has no slot to fill here.
            dSender.XMLTemplate =
            @"
	        <!-- START_MAIN_BLOCK -->
            <?xml version='1.0' encoding='EUC-KR' ?>
            <MENUMOVE>
               <COM_CHANNEL_GBN value='E5'/>
               <COM_MASTER_ID   value='{COM_MASTER_ID}'/>
               <paramMenuCode   value='{메뉴코드}'/>
               <paramChkNoAppr  value='{권한체크제외}'/>
            </MENUMOVE>
            <!-- END_MAIN_BLOCK -->";

            dSender.MAIN["메뉴코드"] = menu_cd;
            // 권한체크제외 is always sent as an empty string.
            dSender.MAIN["권한체크제외"] = "";
            if (string.IsNullOrEmpty(Name)) Name = DRADEREX.Common.MultiResources.ResLib.DRADEREXServiceCommand_0006;

            return new DRADEREXServiceCommand(KeyId, Name, dSender, session);
        }

        /// <summary>
        /// 영업일자취득(기준일자 익영업일)
        /// </summary>
        public static string 기준일자익영업일자취득(DRADEREXServiceCommand command)
        {
            // Mirrors 영업일자취득 but reads the R_CIB200002 table named in the template. It returns the
            // first row's 익영업일 column, or an empty string on a null command, an error result or no
            // rows.
            if (command == null) return string.Empty;
            if (command.ResultIsError) return string.Empty;
            using (DataTable dt = command.Receiver.ToTable("R_CIB200002"))
            {
                if (dt == null || dt.Rows.Count == 0) return string.Empty;
                return dt.Rows[0]["익영업일"].ToString();
            }
        }
        #endregion
    } 
}

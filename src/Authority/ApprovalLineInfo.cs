using System.Collections.Generic;

namespace DRADEREX.Common.Authority
{
    /// <summary>
    /// 결재선 정보: the approval-line screen sends it with the 결재선선택 event
    /// (e.Data["ApprovalLineInfo"]); the screens keep it as 결재선정보.
    /// </summary>
    public class ApprovalLineInfo
    {
        /// <summary>결재자: the user ids (bank_user_id) of the chosen approvers, the first approver first.</summary>
        public List<string> 결재자 { get; } = new List<string>();
    }
}

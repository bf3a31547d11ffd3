/*
 * Turns a user authority into a label, and a ushort approval mask into names or yes/no answers.
 * Every approval check goes through 권한여부, which tests one ApprovalAuthority value against the
 * mask.
 */
using System.Collections.Generic;

namespace DRADEREX.Common.Authority
{
    /// <summary>
    /// 사용자권한/결재권한을 문자열과 권한여부로 바꾼다. 결재권한은 ApprovalAuthority 비트의 합이다.
    /// </summary>
    public static class AuthorityHelper
    {
        /// <summary>사용자권한 문자열</summary>
        public static string 사용권한문자열(UserAuthority 사용자권한)
        {
            // Any value other than Admin reads as "사용자".
            return 사용자권한 == UserAuthority.Admin ? "관리자" : "사용자";
        }

        /// <summary>결재권한 문자열 (예: 7 → "등록, 확인, 승인")</summary>
        public static string 결재권한문자열(ushort 결재권한)
        {
            List<string> names = new List<string>();
            // Names are listed in this fixed order: 등록, 확인, 승인, 실행.
            foreach (ApprovalAuthority a in new[] { ApprovalAuthority.등록, ApprovalAuthority.확인, ApprovalAuthority.승인, ApprovalAuthority.실행 })
                if (권한여부(결재권한, a)) names.Add(a.ToString());
            // A mask holding none of the four gives "없음".
            return names.Count == 0 ? "없음" : string.Join(", ", names.ToArray());
        }

        public static bool 결재등록권한(ushort 결재권한) { return 권한여부(결재권한, ApprovalAuthority.등록); }

        public static bool 결재확인권한(ushort 결재권한) { return 권한여부(결재권한, ApprovalAuthority.확인); }

        public static bool 결재승인권한(ushort 결재권한) { return 권한여부(결재권한, ApprovalAuthority.승인); }

        public static bool 결재실행권한(ushort 결재권한) { return 권한여부(결재권한, ApprovalAuthority.실행); }

        private static bool 권한여부(ushort 결재권한, ApprovalAuthority 권한)
        {
            // The check is true when the AND is nonzero. So if an ApprovalAuthority value combines
            // several bits, any one of them set in the mask is enough.
            return (결재권한 & (ushort)권한) != 0;
        }
    }
}

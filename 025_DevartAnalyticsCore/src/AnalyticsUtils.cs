using System;
using System.Security.Principal;

namespace Devart.AnalyticsCore {
  internal static class AnalyticsUtils {
    #region Keys

    private const string SegmentRealWriteKey = "YOUR_SEGMENT_WRITE_KEY";
    private const string SegmentTestersWriteKey = "YOUR_SEGMENT_TESTERS_WRITE_KEY";

    #endregion

    /// <summary>
    /// The comparison ignores case because the domain name is upper-cased first.
    /// </summary>
    private static Boolean IsTesterDomain {
      get { return Environment.UserDomainName.ToUpperInvariant() == "EXAMPLEDOMAIN"; }
    }

    public static String SegmentWriteKey {
      get { return IsTesterDomain ? SegmentTestersWriteKey : SegmentRealWriteKey; }
    }

    /// <summary>
    /// The id is the current Windows user's SID string, not the account name; where the runtime has no
    /// Windows identities (Mono), it is the account name.
    /// </summary>
    public static String UserId {
      get { try { return WindowsIdentity.GetCurrent().User.Value; } catch (NotImplementedException) { return Environment.UserName; } }
    }
  }
}

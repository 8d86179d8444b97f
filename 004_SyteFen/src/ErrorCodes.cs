/*
 * Defines result codes as static fields of one class, grouped by comments into families with their
 * own value ranges. Certificate, registration and service failures use positive integers from 4 to
 * 70. Web service call outcomes use zero and negative integers, receipt, test-only and internal
 * cases use high integers, and the rest are short strings prefixed B, C or V. Callers read the
 * fields through the class name and compare them with returned codes; no member holds logic beyond
 * these initial values.
 */
using System;
using System.Web;

namespace SyteFen
{
    /// <summary>
    /// Every member is static, so an instance adds nothing; because the fields are not const, they
    /// cannot serve as case labels in a switch statement and must be compared with if or equality
    /// checks.
    /// </summary>
    public class ErrorCodes
    {
        /// <summary>
        /// Empty constructor; creating an instance sets nothing, since every code lives on the
        /// type.
        /// </summary>
        public ErrorCodes()
        {
        }

        //Finanzonline exceptions
        public static int FINANZAMT_CERTIFICATE_NOT_AVAILABLE = 60;
        /// <summary>
        /// The Finanzonline group occupies the contiguous block 60 to 70, so a new code here would
        /// take 71 to stay clear of the other integer families.
        /// </summary>
        public static int EXCEPTION_OCCURED = 61;
        public static int TEILNEHMER_ID_INVALID = 62;
        public static int BENUETZER_ID_INVALID = 63;
        public static int BENUETZER_PIN_INVALID = 64;
        public static int HERSTELLER_UID_INVALID = 65;
        public static int CALL_NOT_EXECUTED = 66;
        public static int LOGIN_DATA_INVALID = 67;
        public static int START_WEBSERVICE_DATA_INVALID = 68;
        public static int LOGIN_IS_STILL_ACTIV = 69;
        public static int CERTIFICATE_SERIAL_NUMBER_INVALID = 70;

        //Error codes for webservice
        public static int CALL_OK = 0;
        /// <summary>
        /// Webservice results use zero for success and -1 to -8 for failures, so within this family
        /// a negative value means the call failed, while every other integer family is positive.
        /// </summary>
        public static int SESSION_ID_INVALID = -1;
        public static int CALL_NOT_POSSIBLE_SYSTEM_SERVICE = -2;
        public static int TECHNICAL_ERROR_OCCURED = -3;
        public static int USER_DATA_INVALID = -4;
        public static int FAILED_ATTEMPTS_USER_IS_LOCKED = -5;
        public static int USER_IS_LOCKED = -6;
        public static int USER_IS_NO_WEBSERVICE_USER = -7;
        public static int CLOSED_SYSTEM_JOBS_CURRENTLY_NOT_POSSIBLE = -8;

        //Zertifikat exceptions
        public static int CERTIFICATE_NOT_FOUND = 4;
        /// <summary>
        /// Certificate codes run 4 to 9 and continue with 13 and 14 below; 10 to 12 are not
        /// assigned in this class.
        /// </summary>
        public static int CERTIFICATE_STATUS_NOT_VALID = 5;
        public static int CERTIFICATE_OID_NOT_AVAILABLE = 6;
        public static int ORDNUNGSBEGRIFF_MAPPING_IS_WRONG = 7;
        public static int OID_VALUE_IS_WRONG = 8;
        public static int CERTIFICATE_IS_INVALID = 9;

        public static int REGISTER_SE_NOT_POSSIBLE = 13;
        public static int ACCESS_TO_CERTIFICATES_NOT_POSSIBLE = 14;

        //Enhanced registration exceptions

        public static int ORDNUNGSBEGRIFF_IS_INVALID = 27;
        /// <summary>
        /// The enhanced registration codes fill 27 to 31, leaving 32 and 36 to the two single-code
        /// groups that follow.
        /// </summary>
        public static int STRANGE_ORDNUNGSBEGRIFF_IN_USE = 28;
        public static int PUBLIC_KEY_IS_INVALID = 29;
        public static int PUBLIC_KEY_FORMAT_WRONG = 30;
        public static int CERTIFICATE_CHECK_IS_FAILED = 31;

        //Comparison
        public static int TAX_AUTHORISATION_NOT_AVAILABLE = 32;

        //Common
        public static int VDA_ID_INVALID = 36;

        /// <summary>
        /// 998 and 999 sit far above the other integer families, so they cannot overlap the ranges
        /// above.
        /// </summary>
        public static int RECEIPT_CHECK_FAILED = 998;
        public static int CURRENT_VDA_ID_ONLY_FOR_TEST_ALLOWED= 999;

        /// <summary>
        /// The numeric suffix in these names repeats the value, so INTERNAL_ERROR_1337 is 1337.
        /// </summary>
        public static int INTERNAL_ERROR_1336 = 1336;
        public static int INTERNAL_ERROR_1337 = 1337;
       

        /// <summary>
        /// String codes form a family separate from the integers; the B numbering has gaps, with
        /// B11, B12, B16, B17, B23 to B27 and B31 unassigned here.
        /// </summary>
        public static string CASH_BOX_ALREADY_AVAILABLE = "B1";
        public static string DATA_CHANGE_NOT_POSIBLE = "B2";
        public static string ORDNUNGSBEGRIFF_NOT_FOUND = "B3";
        public static string INTERNAL_ERROR_B4 = "B4";
        public static string TIME_INFO_IS_WRONG = "B5";

        public static string CASH_BOX_IS_ALREADY_UNREGISTERED = "B6";
        public static string NO_SE_AVAILABLE = "B7";

        public static string NO_REGISTERED_SE_AVAILABLE = "B8";
        public static string CASH_BOX_IS_ALREADY_OUT_OF_ORDER = "B9";

        public static string SE_IS_ALREADY_REGISTERED = "B10";

        public static string CURRENT_STATUS_IS_ALREADY_VALID = "B13";
        public static string REASON_NOT_AVAILABLE = "B14";

        public static string OUT_OF_ORDER_TIME_IS_EMPTY = "B15";

        /// <summary>
        /// As with the integer internal codes, a name ending in the code repeats its value, so
        /// SE_ERROR_B18 is "B18".
        /// </summary>
        public static string SE_ERROR_B18 = "B18";
        public static string SE_ERROR_B19 = "B19";
        public static string REASON_IS_NOT_VALID = "B20";
        public static string CURRENT_TIME_INFO_IS_IN_FUTURE = "B21";
        public static string STATUS_NOT_AVAILABLE = "B22";
        public static string PUBLIC_KEY_ALREADY_AVAILABLE = "B28";
        public static string ORDNUNGSBEGRIFF_ERROR_B29 = "B29";
        public static string ORDNUNGSBEGRIFF_ERROR_B30 = "B30";

        public static string KASSEN_IDENT_NR_NOT_AVAILABLE = "B32";
        public static string SERIAL_NR_NOT_AVAILABLE = "B33";
        public static string ORDNUNGSBEGRIFF_NOT_AVAILABLE_B34 = "B34";
        public static string REASON_CODE_NOT_AVAILABLE = "B35";



        /// <summary>
        /// C1 is the only code with the C prefix.
        /// </summary>
        public static string INTERNAL_ERROR_C1 = "C1";

        

        /// <summary>
        /// V1 to V16 form an unbroken run, so a new entry would take V17.
        /// </summary>
        public static string INTERNAL_ERROR_V1 = "V1";
        public static string INTERNAL_ERROR_V2 = "V2";
        public static string INTERNAL_ERROR_V3 = "V3";
        public static string INTERNAL_ERROR_V4 = "V4";
        public static string INTERNAL_ERROR_V5 = "V5";
        public static string INTERNAL_ERROR_V6 = "V6";
        public static string INTERNAL_ERROR_V7 = "V7";
        public static string INTERNAL_ERROR_V8 = "V8";
        public static string INTERNAL_ERROR_V9 = "V9";
        public static string INTERNAL_ERROR_V10 = "V10";
        public static string INTERNAL_ERROR_V11 = "V11";
        public static string INTERNAL_ERROR_V12 = "V12";
        public static string INTERNAL_ERROR_V13 = "V13";
        public static string INTERNAL_ERROR_V14 = "V14";
        public static string INTERNAL_ERROR_V15 = "V15";
        public static string INTERNAL_ERROR_V16 = "V16";

    }
}

/*
 * Holds one member's record as plain values with no behavior beyond property accessors. Most text
 * properties turn null or empty input into null on set, while DiscountPercent and UserGradeName
 * store whatever they receive. Text fields begin as string.Empty, except the birthday parts and
 * Password, which begin as null. A getter can therefore return empty text, null or a value,
 * depending on whether and how it was set. The registration receipt in Report reads MemberId,
 * MemberName, UserGradeName, Balance and LeaveDealTimes from an instance of this class.
 */
using System;

namespace BRITEVEX.Common
{
    /// <summary>
    /// No constructor is declared, so every starting value comes from the field initializers;
    /// ValidityDate therefore reflects the moment each instance is created.
    /// </summary>
    class Member
    {
        #region Fields

        /// <summary>
        /// Starts at 0, and the Balance setter stores any value, negatives included, without
        /// rounding.
        /// </summary>
        private decimal m_fBalance;
        /// <summary>
        /// Bonus and LeaveDealTimes start at 0; neither setter checks range, so negative counts are
        /// accepted as given.
        /// </summary>
        private int m_nBonus;
        private int m_nLeaveDealTimes;

        /// <summary>
        /// These three fields have no initializer and start as null, unlike the text fields
        /// declared at the end of the class, which start as string.Empty.
        /// </summary>
        private string m_strBirthdayMonthAndDay;
        private string m_strBirthdayYear;
        private string m_strPassword;

        #endregion

        #region Public Properties

        public string Address
        {
            get
            {
                return m_strAddress;
            }
            set
            {
                // string.IsNullOrEmpty folds null and "" into one stored null; whitespace such as
                // " " passes the test and is kept verbatim, so callers wanting blanks cleared must
                // trim first.
                if (string.IsNullOrEmpty(value))
                {
                    m_strAddress = null;

                    return;
                }

                m_strAddress = value;
            }
        }

        public decimal Balance
        {
            get
            {
                return m_fBalance;
            }
            set
            {
                // Stored exactly as given; the registration receipt passes this decimal boxed,
                // leaving its formatting to the print template.
                m_fBalance = value;
            }
        }

        public string BirthdayMonthAndDay
        {
            get
            {
                return m_strBirthdayMonthAndDay;
            }
            set
            {
                // No format check is made on the month-day text; any non-empty string is kept, and
                // it stays separate from BirthdayYear so either part can be null alone.
                if (string.IsNullOrEmpty(value))
                {
                    m_strBirthdayMonthAndDay = null;

                    return;
                }

                m_strBirthdayMonthAndDay = value;
            }
        }

        public string BirthdayYear
        {
            get
            {
                return m_strBirthdayYear;
            }
            set
            {
                // The year is text too, so a value like "abc" is accepted; nothing here parses it
                // into a number or combines it with the month and day.
                if (string.IsNullOrEmpty(value))
                {
                    m_strBirthdayYear = null;

                    return;
                }

                m_strBirthdayYear = value;
            }
        }

        public int Bonus
        {
            get
            {
                return m_nBonus;
            }
            set
            {
                m_nBonus = value;
            }
        }

        public string Comment
        {
            get
            {
                return m_strComment;
            }
            set
            {
                // Same empty-to-null rule as Address; before the first set, the getter returns
                // string.Empty instead.
                if (string.IsNullOrEmpty(value))
                {
                    m_strComment = null;

                    return;
                }

                m_strComment = value;
            }
        }

        public string Company
        {
            get
            {
                return m_strCompany;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_strCompany = null;

                    return;
                }

                m_strCompany = value;
            }
        }

        public string CustomC1
        {
            get
            {
                return m_strCustomC1;
            }
            set
            {
                // CustomC1 to CustomC4 follow one pattern: null or "" is stored as null, and one
                // that was never set reads as string.Empty.
                if (string.IsNullOrEmpty(value))
                {
                    m_strCustomC1 = null;

                    return;
                }

                m_strCustomC1 = value;
            }
        }

        public string CustomC2
        {
            get
            {
                return m_strCustomC2;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_strCustomC2 = null;

                    return;
                }

                m_strCustomC2 = value;
            }
        }

        public string CustomC3
        {
            get
            {
                return m_strCustomC3;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_strCustomC3 = null;

                    return;
                }

                m_strCustomC3 = value;
            }
        }

        public string CustomC4
        {
            get
            {
                return m_strCustomC4;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_strCustomC4 = null;

                    return;
                }

                m_strCustomC4 = value;
            }
        }

        public string DiscountPercent
        {
            get
            {
                return m_strDiscountPercent;
            }
            set
            {
                // Unlike most text setters this one keeps its input as given, so "" stays "" and
                // null stays null; the value is text and is never parsed as a number here.
                m_strDiscountPercent = value;
            }
        }

        public string IDCardNo
        {
            get
            {
                return m_strIDCardNo;
            }
            set
            {
                // Number and type are stored independently; setting IDCardNo does not require
                // IdCardType to be set, and neither value is format-checked.
                if (string.IsNullOrEmpty(value))
                {
                    m_strIDCardNo = null;

                    return;
                }

                m_strIDCardNo = value;
            }
        }

        public string IdCardType
        {
            get
            {
                return m_strIdCardType;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_strIdCardType = null;

                    return;
                }

                m_strIdCardType = value;
            }
        }

        public int LeaveDealTimes
        {
            get
            {
                return m_nLeaveDealTimes;
            }
            set
            {
                // Printed on the registration receipt under the para_member_LeavingDealTimes key
                // as a boxed int; any value, including a negative one, is stored.
                m_nLeaveDealTimes = value;
            }
        }

        public string Mail
        {
            get
            {
                return m_strMail;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_strMail = null;

                    return;
                }

                m_strMail = value;
            }
        }

        /// <summary>
        /// Empty input becomes null, which then reaches the receipt's para_member_no parameter.
        /// </summary>
        public string MemberId
        {
            get
            {
                return m_strMemberId;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_strMemberId = null;

                    return;
                }

                m_strMemberId = value;
            }
        }

        public string MemberName
        {
            get
            {
                return m_strMemberName;
            }
            set
            {
                // After this step MemberName is null, text, or string.Empty if never set;
                // PrintCreateMemberReport treats the first and last alike and prints a single
                // space.
                if (string.IsNullOrEmpty(value))
                {
                    m_strMemberName = null;

                    return;
                }

                m_strMemberName = value;
            }
        }

        public string MemberState
        {
            get
            {
                return m_strMemberState;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_strMemberState = null;

                    return;
                }

                m_strMemberState = value;
            }
        }

        public string MemberTel
        {
            get
            {
                return m_strMemberTel;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_strMemberTel = null;

                    return;
                }

                m_strMemberTel = value;
            }
        }

        public string Mobile
        {
            get
            {
                return m_strMobile;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_strMobile = null;

                    return;
                }

                m_strMobile = value;
            }
        }

        public string Password
        {
            get
            {
                return m_strPassword;
            }
            set
            {
                // Kept as the plain string it is given, with the same empty-to-null rule; its
                // backing field starts null rather than string.Empty.
                if (string.IsNullOrEmpty(value))
                {
                    m_strPassword = null;

                    return;
                }

                m_strPassword = value;
            }
        }

        public string QQ
        {
            get
            {
                return m_strQQ;
            }
            set
            {
                // Same rule as the other contact fields: a whitespace-only value is not caught by
                // IsNullOrEmpty and is stored.
                if (string.IsNullOrEmpty(value))
                {
                    m_strQQ = null;

                    return;
                }

                m_strQQ = value;
            }
        }

        public string Sex
        {
            get
            {
                return m_strSex;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_strSex = null;

                    return;
                }

                m_strSex = value;
            }
        }

        /// <summary>
        /// The default of -1 marks that no grade has been assigned.
        /// </summary>
        public int UserGrade
        {
            get
            {
                return m_nUserGrade;
            }
            set
            {
                m_nUserGrade = value;
            }
        }

        public string UserGradeName
        {
            get
            {
                return m_strUserGradeName;
            }
            set
            {
                // Stored without the empty-to-null rule; the registration receipt passes it
                // straight to para_member_type, so a null or empty name reaches the template
                // unchanged.
                m_strUserGradeName = value;
            }
        }

        public DateTime ValidityDate
        {
            get
            {
                return m_dtValidityDate;
            }
            // Any DateTime is accepted, including one already past; no comparison with the current
            // time is made here.
            set
            {
                m_dtValidityDate = value;
            }
        }

        #endregion



        /// <summary>
        /// DateTime.Now is read when each instance is built, so the default is the local creation
        /// time with its time of day, not midnight of that date.
        /// </summary>
        private DateTime m_dtValidityDate = DateTime.Now;
        /// <summary>
        /// Initialized to string.Empty, so a getter returns "" until its setter runs; for the
        /// properties that fold empty input, a set with null or "" then turns it into null, and the
        /// two empty states stay distinguishable.
        /// </summary>
        private string m_strAddress = string.Empty;
        private string m_strComment = string.Empty;
        private string m_strCompany = string.Empty;
        private string m_strCustomC1 = string.Empty;
        private string m_strCustomC2 = string.Empty;
        private string m_strCustomC3 = string.Empty;
        private string m_strCustomC4 = string.Empty;
        private string m_strDiscountPercent = string.Empty;
        private string m_strIDCardNo = string.Empty;
        private string m_strIdCardType = string.Empty;
        private string m_strMail = string.Empty;
        private string m_strMemberId = string.Empty;
        private string m_strMemberName = string.Empty;
        private string m_strMemberState = string.Empty;
        private string m_strMemberTel = string.Empty;
        private string m_strMobile = string.Empty;
        private string m_strQQ = string.Empty;
        private string m_strSex = string.Empty;
        private int m_nUserGrade = -1;
        private string m_strUserGradeName = string.Empty;
    }
}

/*
 * Holds one person's data as a flat, serializable set of values: identifiers, entry, update and
 * settlement bookkeeping values, personal and job attributes, a long run of decimal wage,
 * allowance and deduction items, summary pay amounts, and free-text remarks. Each property is a
 * plain setter and getter over its own private field, so nothing is validated, converted or
 * derived here. The constructor fills every string field with an empty string, while ints stay 0,
 * bools false and decimals 0m by runtime default. Any rule that ties one value to another, such as
 * a total matching its items, has to be kept by the code that fills the record.
 */
using System;

namespace Personnel.Model
{
    /// <summary>
    /// The attribute lets serializers that honor SerializableAttribute, such as BinaryFormatter,
    /// store an instance by its fields. Every field is an int, bool, decimal or string, so none of
    /// them blocks that. Such formatters record private field names, so renaming or removing a
    /// field can stop previously serialized records from loading back into this type.
    /// </summary>
    [Serializable]
    public class PersonnelRecord
    {
        /// <summary>
        /// Presets the eighteen string fields (eight named ones plus Remark1 to Remark10) to empty
        /// strings, so a fresh record reads "" rather than null from every string property.
        /// Value-type fields need no line here because the runtime already zeroes them.
        /// </summary>
        public PersonnelRecord()
        {
            // The empty default lasts only until a caller assigns; every string setter accepts
            // null, so once a record has been filled, code reading PersonalNumber or any other
            // string should not assume it is non-null.
            _personalNumber = "";
            _name = "";
            _idCardNumber = "";
            _nativePlace = "";
            _salaryAccountNumber = "";
            _jobCode = "";
            _newPost = "";
            _remarks = "";
            _remark1 = "";
            _remark2 = "";
            _remark3 = "";
            _remark4 = "";
            _remark5 = "";
            _remark6 = "";
            _remark7 = "";
            _remark8 = "";
            _remark9 = "";
            // Remark10 is the last string field set here; a string field declared without a
            // matching line in this constructor would start as null, unlike every string field
            // that exists now.
            _remark10 = "";
        }
        /// <summary>
        /// RecordId, UnitId, PersonId and IndividualId are independent ints; this class neither
        /// assigns them nor checks that they are unique, positive or consistent with each other, so
        /// a new record carries 0 in all four until a caller sets them.
        /// </summary>
        private int _recordId;
        /// <summary>
        /// Every property in this class declares its setter before its getter; the order has no
        /// effect, and neither accessor does anything beyond storing or returning its field.
        /// </summary>
        public int RecordId
        {
            set { _recordId = value; }
            get { return _recordId; }
        }
        private int _unitId;
        public int UnitId
        {
            set { _unitId = value; }
            get { return _unitId; }
        }
        private int _personId;
        public int PersonId
        {
            set { _personId = value; }
            get { return _personId; }
        }
        private int _individualId;
        public int IndividualId
        {
            set { _individualId = value; }
            get { return _individualId; }
        }
        /// <summary>
        /// PersonalNumber is a string, not an int like the ids above, so leading zeros and
        /// non-digit characters are kept exactly as assigned; a value of "007" reads back as "007",
        /// not 7.
        /// </summary>
        private string _personalNumber;
        public string PersonalNumber
        {
            set { _personalNumber = value; }
            get { return _personalNumber; }
        }
        /// <summary>
        /// EntryDate, EntryMonth, EntryReason, EntryOperatorId and ArrivalNumber are plain ints
        /// with no format or range check, and EntryDate is never compared with EntryMonth, so a
        /// caller can store a date and a month that disagree and this class keeps both unchanged.
        /// </summary>
        private int _entryDate;
        public int EntryDate
        {
            set { _entryDate = value; }
            get { return _entryDate; }
        }
        private int _entryMonth;
        public int EntryMonth
        {
            set { _entryMonth = value; }
            get { return _entryMonth; }
        }
        private int _entryReason;
        public int EntryReason
        {
            set { _entryReason = value; }
            get { return _entryReason; }
        }
        private int _entryOperatorId;
        public int EntryOperatorId
        {
            set { _entryOperatorId = value; }
            get { return _entryOperatorId; }
        }
        private int _arrivalNumber;
        public int ArrivalNumber
        {
            set { _arrivalNumber = value; }
            get { return _arrivalNumber; }
        }
        /// <summary>
        /// UpdateDate, UpdateMonth and UpdateOperatorId are not touched automatically when other
        /// properties change: assigning a new Name, for example, leaves UpdateDate at whatever
        /// value it held before.
        /// </summary>
        private int _updateDate;
        public int UpdateDate
        {
            set { _updateDate = value; }
            get { return _updateDate; }
        }
        private int _updateMonth;
        public int UpdateMonth
        {
            set { _updateMonth = value; }
            get { return _updateMonth; }
        }
        private int _updateOperatorId;
        public int UpdateOperatorId
        {
            set { _updateOperatorId = value; }
            get { return _updateOperatorId; }
        }
        /// <summary>
        /// ReferenceMonth stands alone; nothing here relates it to the entry, update or settlement
        /// months or keeps it in step with them.
        /// </summary>
        private int _referenceMonth;
        public int ReferenceMonth
        {
            set { _referenceMonth = value; }
            get { return _referenceMonth; }
        }
        /// <summary>
        /// SettlementDate, SettlementMonth, SettlementReason and SettlementOperatorId all stay 0
        /// until a caller sets them, so a record that was never settled and one whose settlement
        /// values were set to 0 read the same.
        /// </summary>
        private int _settlementDate;
        public int SettlementDate
        {
            set { _settlementDate = value; }
            get { return _settlementDate; }
        }
        private int _settlementMonth;
        public int SettlementMonth
        {
            set { _settlementMonth = value; }
            get { return _settlementMonth; }
        }
        private int _settlementReason;
        public int SettlementReason
        {
            set { _settlementReason = value; }
            get { return _settlementReason; }
        }
        private int _settlementOperatorId;
        public int SettlementOperatorId
        {
            set { _settlementOperatorId = value; }
            get { return _settlementOperatorId; }
        }
        /// <summary>
        /// Name starts as "" from the constructor and accepts any string, including null or
        /// whitespace, without trimming.
        /// </summary>
        private string _name;
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// IsMale defaults to false, so a record whose sex was never set reads the same as one
        /// explicitly set to false; a bool has no third, unset state.
        /// </summary>
        private bool _isMale;
        public bool IsMale
        {
            set { _isMale = value; }
            get { return _isMale; }
        }
        /// <summary>
        /// BirthDate is an int like the other date fields; no age is computed here, and 0 is what
        /// an unset birth date returns.
        /// </summary>
        private int _birthDate;
        public int BirthDate
        {
            set { _birthDate = value; }
            get { return _birthDate; }
        }
        /// <summary>
        /// IdCardNumber is kept as text, so its characters, including any letters or leading zeros,
        /// are stored exactly as given and never parsed.
        /// </summary>
        private string _idCardNumber;
        public string IdCardNumber
        {
            set { _idCardNumber = value; }
            get { return _idCardNumber; }
        }
        /// <summary>
        /// Ethnicity, Education, Degree, PersonalStatus and PoliticalStatus are int codes; the
        /// class holds whatever number is assigned, negative ones included, and does not look up or
        /// check what the number stands for.
        /// </summary>
        private int _ethnicity;
        public int Ethnicity
        {
            set { _ethnicity = value; }
            get { return _ethnicity; }
        }
        private string _nativePlace;
        public string NativePlace
        {
            set { _nativePlace = value; }
            get { return _nativePlace; }
        }
        private int _education;
        public int Education
        {
            set { _education = value; }
            get { return _education; }
        }
        private int _degree;
        public int Degree
        {
            set { _degree = value; }
            get { return _degree; }
        }
        private int _personalStatus;
        public int PersonalStatus
        {
            set { _personalStatus = value; }
            get { return _personalStatus; }
        }
        private int _politicalStatus;
        public int PoliticalStatus
        {
            set { _politicalStatus = value; }
            get { return _politicalStatus; }
        }
        /// <summary>
        /// PartyJoinDate and WorkStartDate are int dates with no ordering rule between them or
        /// against BirthDate; a WorkStartDate earlier than BirthDate is stored without complaint.
        /// </summary>
        private int _partyJoinDate;
        public int PartyJoinDate
        {
            set { _partyJoinDate = value; }
            get { return _partyJoinDate; }
        }
        private int _workStartDate;
        public int WorkStartDate
        {
            set { _workStartDate = value; }
            get { return _workStartDate; }
        }
        /// <summary>
        /// TitleLevel is an int independent of TitleStatus and PostTitle further down; changing one
        /// leaves the others as they were.
        /// </summary>
        private int _titleLevel;
        public int TitleLevel
        {
            set { _titleLevel = value; }
            get { return _titleLevel; }
        }
        /// <summary>
        /// SalaryAccountNumber is text, so long digit strings are kept whole; an int field would
        /// drop leading zeros and could not hold anything above 2,147,483,647.
        /// </summary>
        private string _salaryAccountNumber;
        public string SalaryAccountNumber
        {
            set { _salaryAccountNumber = value; }
            get { return _salaryAccountNumber; }
        }
        /// <summary>
        /// PerformanceLevel (an int) and IsPerformanceFlagged (a bool) are separate fields; setting
        /// PerformanceLevel to any value leaves the flag unchanged, and the reverse.
        /// </summary>
        private int _performanceLevel;
        public int PerformanceLevel
        {
            set { _performanceLevel = value; }
            get { return _performanceLevel; }
        }
        /// <summary>
        /// JobCode is a string, while CurrentPost, TechnicalPost and LeaderPost are ints and
        /// NewPost is a string, so moving a value between these properties needs a conversion by
        /// the caller.
        /// </summary>
        private string _jobCode;
        public string JobCode
        {
            set { _jobCode = value; }
            get { return _jobCode; }
        }
        /// <summary>
        /// EnrollDate is another int date with no relation enforced to EntryDate or WorkStartDate.
        /// </summary>
        private int _enrollDate;
        public int EnrollDate
        {
            set { _enrollDate = value; }
            get { return _enrollDate; }
        }
        /// <summary>
        /// DepartmentId is not checked against UnitId; any pair of ints can be stored together.
        /// </summary>
        private int _departmentId;
        public int DepartmentId
        {
            set { _departmentId = value; }
            get { return _departmentId; }
        }
        /// <summary>
        /// EstablishmentStatus and TitleStatus are int codes stored without validation, 0 when
        /// unset.
        /// </summary>
        private int _establishmentStatus;
        public int EstablishmentStatus
        {
            set { _establishmentStatus = value; }
            get { return _establishmentStatus; }
        }
        private int _titleStatus;
        public int TitleStatus
        {
            set { _titleStatus = value; }
            get { return _titleStatus; }
        }
        /// <summary>
        /// WageCoefficient is an int, so it holds whole numbers only: assigning a computed 1.5
        /// needs an explicit cast, which truncates it to 1.
        /// </summary>
        private int _wageCoefficient;
        public int WageCoefficient
        {
            set { _wageCoefficient = value; }
            get { return _wageCoefficient; }
        }
        /// <summary>
        /// PostTitle, WageGrade and WageLevel are separate from PendingPost, PendingGrade and
        /// PendingLevel further down; writing one set never updates the other.
        /// </summary>
        private int _postTitle;
        public int PostTitle
        {
            set { _postTitle = value; }
            get { return _postTitle; }
        }
        private int _wageGrade;
        public int WageGrade
        {
            set { _wageGrade = value; }
            get { return _wageGrade; }
        }
        private int _wageLevel;
        public int WageLevel
        {
            set { _wageLevel = value; }
            get { return _wageLevel; }
        }
        private bool _isPerformanceFlagged;
        public bool IsPerformanceFlagged
        {
            set { _isPerformanceFlagged = value; }
            get { return _isPerformanceFlagged; }
        }
        /// <summary>
        /// CurrentPost and TechnicalPost are independent ints; a record can hold both, either, or
        /// neither as 0.
        /// </summary>
        private int _currentPost;
        public int CurrentPost
        {
            set { _currentPost = value; }
            get { return _currentPost; }
        }
        private int _technicalPost;
        public int TechnicalPost
        {
            set { _technicalPost = value; }
            get { return _technicalPost; }
        }
        /// <summary>
        /// NewPost is the only post value held as text, so it starts as "" rather than 0 like the
        /// int post fields.
        /// </summary>
        private string _newPost;
        public string NewPost
        {
            set { _newPost = value; }
            get { return _newPost; }
        }
        /// <summary>
        /// WageItem01 to WageItem12 are decimal, so base-ten amounts add exactly: 0.1 plus 0.2
        /// gives 0.3, where a double would give 0.30000000000000004. All twelve start at 0m.
        /// </summary>
        private decimal _wageItem01;
        public decimal WageItem01
        {
            set { _wageItem01 = value; }
            get { return _wageItem01; }
        }
        private decimal _wageItem02;
        public decimal WageItem02
        {
            set { _wageItem02 = value; }
            get { return _wageItem02; }
        }
        private decimal _wageItem03;
        public decimal WageItem03
        {
            set { _wageItem03 = value; }
            get { return _wageItem03; }
        }
        private decimal _wageItem04;
        public decimal WageItem04
        {
            set { _wageItem04 = value; }
            get { return _wageItem04; }
        }
        private decimal _wageItem05;
        public decimal WageItem05
        {
            set { _wageItem05 = value; }
            get { return _wageItem05; }
        }
        private decimal _wageItem06;
        public decimal WageItem06
        {
            set { _wageItem06 = value; }
            get { return _wageItem06; }
        }
        private decimal _wageItem07;
        public decimal WageItem07
        {
            set { _wageItem07 = value; }
            get { return _wageItem07; }
        }
        private decimal _wageItem08;
        public decimal WageItem08
        {
            set { _wageItem08 = value; }
            get { return _wageItem08; }
        }
        private decimal _wageItem09;
        public decimal WageItem09
        {
            set { _wageItem09 = value; }
            get { return _wageItem09; }
        }
        private decimal _wageItem10;
        public decimal WageItem10
        {
            set { _wageItem10 = value; }
            get { return _wageItem10; }
        }
        private decimal _wageItem11;
        public decimal WageItem11
        {
            set { _wageItem11 = value; }
            get { return _wageItem11; }
        }
        /// <summary>
        /// WageItem12 is the last wage item; item numbers are always two digits, so the seventh is
        /// WageItem07, not WageItem7.
        /// </summary>
        private decimal _wageItem12;
        public decimal WageItem12
        {
            set { _wageItem12 = value; }
            get { return _wageItem12; }
        }
        /// <summary>
        /// AllowanceItem01 to AllowanceItem18 sit here, while AllowanceItem19 to AllowanceItem99
        /// come after the summary amounts further down, so anything that relies on the written
        /// order of members meets BasicSalary and the other totals between AllowanceItem18 and
        /// AllowanceItem19.
        /// </summary>
        private decimal _allowanceItem01;
        public decimal AllowanceItem01
        {
            set { _allowanceItem01 = value; }
            get { return _allowanceItem01; }
        }
        private decimal _allowanceItem02;
        public decimal AllowanceItem02
        {
            set { _allowanceItem02 = value; }
            get { return _allowanceItem02; }
        }
        private decimal _allowanceItem03;
        public decimal AllowanceItem03
        {
            set { _allowanceItem03 = value; }
            get { return _allowanceItem03; }
        }
        private decimal _allowanceItem04;
        public decimal AllowanceItem04
        {
            set { _allowanceItem04 = value; }
            get { return _allowanceItem04; }
        }
        private decimal _allowanceItem05;
        public decimal AllowanceItem05
        {
            set { _allowanceItem05 = value; }
            get { return _allowanceItem05; }
        }
        private decimal _allowanceItem06;
        public decimal AllowanceItem06
        {
            set { _allowanceItem06 = value; }
            get { return _allowanceItem06; }
        }
        private decimal _allowanceItem07;
        public decimal AllowanceItem07
        {
            set { _allowanceItem07 = value; }
            get { return _allowanceItem07; }
        }
        private decimal _allowanceItem08;
        public decimal AllowanceItem08
        {
            set { _allowanceItem08 = value; }
            get { return _allowanceItem08; }
        }
        private decimal _allowanceItem09;
        public decimal AllowanceItem09
        {
            set { _allowanceItem09 = value; }
            get { return _allowanceItem09; }
        }
        private decimal _allowanceItem10;
        public decimal AllowanceItem10
        {
            set { _allowanceItem10 = value; }
            get { return _allowanceItem10; }
        }
        private decimal _allowanceItem11;
        public decimal AllowanceItem11
        {
            set { _allowanceItem11 = value; }
            get { return _allowanceItem11; }
        }
        private decimal _allowanceItem12;
        public decimal AllowanceItem12
        {
            set { _allowanceItem12 = value; }
            get { return _allowanceItem12; }
        }
        private decimal _allowanceItem13;
        public decimal AllowanceItem13
        {
            set { _allowanceItem13 = value; }
            get { return _allowanceItem13; }
        }
        private decimal _allowanceItem14;
        public decimal AllowanceItem14
        {
            set { _allowanceItem14 = value; }
            get { return _allowanceItem14; }
        }
        private decimal _allowanceItem15;
        public decimal AllowanceItem15
        {
            set { _allowanceItem15 = value; }
            get { return _allowanceItem15; }
        }
        private decimal _allowanceItem16;
        public decimal AllowanceItem16
        {
            set { _allowanceItem16 = value; }
            get { return _allowanceItem16; }
        }
        private decimal _allowanceItem17;
        public decimal AllowanceItem17
        {
            set { _allowanceItem17 = value; }
            get { return _allowanceItem17; }
        }
        /// <summary>
        /// AllowanceItem18 ends the first allowance run; the numbering picks up again at
        /// AllowanceItem19 after the remarks and pending fields.
        /// </summary>
        private decimal _allowanceItem18;
        public decimal AllowanceItem18
        {
            set { _allowanceItem18 = value; }
            get { return _allowanceItem18; }
        }
        /// <summary>
        /// DeductionItem01 to DeductionItem09 are stored as entered, with no sign rule: a deduction
        /// of 50 can be held as 50 or as -50, and this class treats both the same, as a value to
        /// return.
        /// </summary>
        private decimal _deductionItem01;
        public decimal DeductionItem01
        {
            set { _deductionItem01 = value; }
            get { return _deductionItem01; }
        }
        private decimal _deductionItem02;
        public decimal DeductionItem02
        {
            set { _deductionItem02 = value; }
            get { return _deductionItem02; }
        }
        private decimal _deductionItem03;
        public decimal DeductionItem03
        {
            set { _deductionItem03 = value; }
            get { return _deductionItem03; }
        }
        private decimal _deductionItem04;
        public decimal DeductionItem04
        {
            set { _deductionItem04 = value; }
            get { return _deductionItem04; }
        }
        private decimal _deductionItem05;
        public decimal DeductionItem05
        {
            set { _deductionItem05 = value; }
            get { return _deductionItem05; }
        }
        private decimal _deductionItem06;
        public decimal DeductionItem06
        {
            set { _deductionItem06 = value; }
            get { return _deductionItem06; }
        }
        private decimal _deductionItem07;
        public decimal DeductionItem07
        {
            set { _deductionItem07 = value; }
            get { return _deductionItem07; }
        }
        private decimal _deductionItem08;
        public decimal DeductionItem08
        {
            set { _deductionItem08 = value; }
            get { return _deductionItem08; }
        }
        private decimal _deductionItem09;
        public decimal DeductionItem09
        {
            set { _deductionItem09 = value; }
            get { return _deductionItem09; }
        }
        /// <summary>
        /// BasicSalary and the amounts after it are stored, not computed: with WageItem01 set to
        /// 1000 and WageItem02 to 200, BasicSubtotal still reads 0 until a caller assigns it.
        /// </summary>
        private decimal _basicSalary;
        public decimal BasicSalary
        {
            set { _basicSalary = value; }
            get { return _basicSalary; }
        }
        private decimal _basicSubtotal;
        public decimal BasicSubtotal
        {
            set { _basicSubtotal = value; }
            get { return _basicSubtotal; }
        }
        /// <summary>
        /// PayableSalary, BackpaySalary and DeductedSalary are independent decimals; assigning one
        /// does not adjust either of the others.
        /// </summary>
        private decimal _payableSalary;
        public decimal PayableSalary
        {
            set { _payableSalary = value; }
            get { return _payableSalary; }
        }
        private decimal _backpaySalary;
        public decimal BackpaySalary
        {
            set { _backpaySalary = value; }
            get { return _backpaySalary; }
        }
        private decimal _deductedSalary;
        public decimal DeductedSalary
        {
            set { _deductedSalary = value; }
            get { return _deductedSalary; }
        }
        /// <summary>
        /// DeductionTotal is not summed from the deduction items: setting DeductionItem01 to 50 on
        /// a fresh record leaves DeductionTotal at 0.
        /// </summary>
        private decimal _deductionTotal;
        public decimal DeductionTotal
        {
            set { _deductionTotal = value; }
            get { return _deductionTotal; }
        }
        /// <summary>
        /// DeductionBackpay is kept apart from DeductionTotal; neither includes the other here.
        /// </summary>
        private decimal _deductionBackpay;
        public decimal DeductionBackpay
        {
            set { _deductionBackpay = value; }
            get { return _deductionBackpay; }
        }
        /// <summary>
        /// ActualSalary only returns the last assigned value, so whenever payable, backpay or
        /// deduction amounts change, it keeps its old figure until a caller sets it again.
        /// </summary>
        private decimal _actualSalary;
        public decimal ActualSalary
        {
            set { _actualSalary = value; }
            get { return _actualSalary; }
        }
        /// <summary>
        /// RemainingMonths is decimal, not int, so a fractional value such as 2.5 is kept exactly
        /// instead of being cut to 2.
        /// </summary>
        private decimal _remainingMonths;
        public decimal RemainingMonths
        {
            set { _remainingMonths = value; }
            get { return _remainingMonths; }
        }
        /// <summary>
        /// AdjustmentAmount accepts any decimal, positive, negative or zero, and is not folded into
        /// any total here.
        /// </summary>
        private decimal _adjustmentAmount;
        public decimal AdjustmentAmount
        {
            set { _adjustmentAmount = value; }
            get { return _adjustmentAmount; }
        }
        /// <summary>
        /// CollectiveRatio is an int, so assigning a computed ratio such as 0.75 needs an explicit
        /// cast, which truncates it to 0.
        /// </summary>
        private int _collectiveRatio;
        public int CollectiveRatio
        {
            set { _collectiveRatio = value; }
            get { return _collectiveRatio; }
        }
        /// <summary>
        /// HasFrozenAllowance and SuspendedSalary are plain bools; neither one zeroes, freezes or
        /// blocks any amount in this class, so ActualSalary keeps its value when SuspendedSalary is
        /// set to true.
        /// </summary>
        private bool _hasFrozenAllowance;
        public bool HasFrozenAllowance
        {
            set { _hasFrozenAllowance = value; }
            get { return _hasFrozenAllowance; }
        }
        private bool _suspendedSalary;
        public bool SuspendedSalary
        {
            set { _suspendedSalary = value; }
            get { return _suspendedSalary; }
        }
        /// <summary>
        /// Remarks is a single free-text field separate from Remark1 to Remark10; text written to
        /// one never appears in the others.
        /// </summary>
        private string _remarks;
        public string Remarks
        {
            set { _remarks = value; }
            get { return _remarks; }
        }
        /// <summary>
        /// LeaderPost is an int like CurrentPost and TechnicalPost, stored without any check
        /// against them.
        /// </summary>
        private int _leaderPost;
        public int LeaderPost
        {
            set { _leaderPost = value; }
            get { return _leaderPost; }
        }
        /// <summary>
        /// IsOnLeave defaults to false, and setting it to true changes no pay amount or status code
        /// here.
        /// </summary>
        private bool _isOnLeave;
        public bool IsOnLeave
        {
            set { _isOnLeave = value; }
            get { return _isOnLeave; }
        }
        /// <summary>
        /// PendingPost, PendingGrade and PendingLevel are never copied into CurrentPost, WageGrade
        /// or WageLevel by this class.
        /// </summary>
        private int _pendingPost;
        public int PendingPost
        {
            set { _pendingPost = value; }
            get { return _pendingPost; }
        }
        private int _pendingGrade;
        public int PendingGrade
        {
            set { _pendingGrade = value; }
            get { return _pendingGrade; }
        }
        private int _pendingLevel;
        public int PendingLevel
        {
            set { _pendingLevel = value; }
            get { return _pendingLevel; }
        }
        /// <summary>
        /// PerformanceSalary is a stored amount not derived from PerformanceLevel or
        /// IsPerformanceFlagged.
        /// </summary>
        private decimal _performanceSalary;
        public decimal PerformanceSalary
        {
            set { _performanceSalary = value; }
            get { return _performanceSalary; }
        }
        /// <summary>
        /// ProfessionalFlag is an int despite the name, so values other than 0 and 1, such as 5 or
        /// -1, are stored as given.
        /// </summary>
        private int _professionalFlag;
        public int ProfessionalFlag
        {
            set { _professionalFlag = value; }
            get { return _professionalFlag; }
        }
        /// <summary>
        /// AllowanceItem19 resumes the allowance numbering, which runs without gaps from here to
        /// AllowanceItem99, giving ninety-nine allowance properties in all; each starts at 0m.
        /// </summary>
        private decimal _allowanceItem19;
        public decimal AllowanceItem19
        {
            set { _allowanceItem19 = value; }
            get { return _allowanceItem19; }
        }
        private decimal _allowanceItem20;
        public decimal AllowanceItem20
        {
            set { _allowanceItem20 = value; }
            get { return _allowanceItem20; }
        }
        private decimal _allowanceItem21;
        public decimal AllowanceItem21
        {
            set { _allowanceItem21 = value; }
            get { return _allowanceItem21; }
        }
        private decimal _allowanceItem22;
        public decimal AllowanceItem22
        {
            set { _allowanceItem22 = value; }
            get { return _allowanceItem22; }
        }
        private decimal _allowanceItem23;
        public decimal AllowanceItem23
        {
            set { _allowanceItem23 = value; }
            get { return _allowanceItem23; }
        }
        private decimal _allowanceItem24;
        public decimal AllowanceItem24
        {
            set { _allowanceItem24 = value; }
            get { return _allowanceItem24; }
        }
        private decimal _allowanceItem25;
        public decimal AllowanceItem25
        {
            set { _allowanceItem25 = value; }
            get { return _allowanceItem25; }
        }
        private decimal _allowanceItem26;
        public decimal AllowanceItem26
        {
            set { _allowanceItem26 = value; }
            get { return _allowanceItem26; }
        }
        private decimal _allowanceItem27;
        public decimal AllowanceItem27
        {
            set { _allowanceItem27 = value; }
            get { return _allowanceItem27; }
        }
        private decimal _allowanceItem28;
        public decimal AllowanceItem28
        {
            set { _allowanceItem28 = value; }
            get { return _allowanceItem28; }
        }
        private decimal _allowanceItem29;
        public decimal AllowanceItem29
        {
            set { _allowanceItem29 = value; }
            get { return _allowanceItem29; }
        }
        private decimal _allowanceItem30;
        public decimal AllowanceItem30
        {
            set { _allowanceItem30 = value; }
            get { return _allowanceItem30; }
        }
        private decimal _allowanceItem31;
        public decimal AllowanceItem31
        {
            set { _allowanceItem31 = value; }
            get { return _allowanceItem31; }
        }
        private decimal _allowanceItem32;
        public decimal AllowanceItem32
        {
            set { _allowanceItem32 = value; }
            get { return _allowanceItem32; }
        }
        private decimal _allowanceItem33;
        public decimal AllowanceItem33
        {
            set { _allowanceItem33 = value; }
            get { return _allowanceItem33; }
        }
        private decimal _allowanceItem34;
        public decimal AllowanceItem34
        {
            set { _allowanceItem34 = value; }
            get { return _allowanceItem34; }
        }
        private decimal _allowanceItem35;
        public decimal AllowanceItem35
        {
            set { _allowanceItem35 = value; }
            get { return _allowanceItem35; }
        }
        private decimal _allowanceItem36;
        public decimal AllowanceItem36
        {
            set { _allowanceItem36 = value; }
            get { return _allowanceItem36; }
        }
        private decimal _allowanceItem37;
        public decimal AllowanceItem37
        {
            set { _allowanceItem37 = value; }
            get { return _allowanceItem37; }
        }
        private decimal _allowanceItem38;
        public decimal AllowanceItem38
        {
            set { _allowanceItem38 = value; }
            get { return _allowanceItem38; }
        }
        private decimal _allowanceItem39;
        public decimal AllowanceItem39
        {
            set { _allowanceItem39 = value; }
            get { return _allowanceItem39; }
        }
        private decimal _allowanceItem40;
        public decimal AllowanceItem40
        {
            set { _allowanceItem40 = value; }
            get { return _allowanceItem40; }
        }
        private decimal _allowanceItem41;
        public decimal AllowanceItem41
        {
            set { _allowanceItem41 = value; }
            get { return _allowanceItem41; }
        }
        private decimal _allowanceItem42;
        public decimal AllowanceItem42
        {
            set { _allowanceItem42 = value; }
            get { return _allowanceItem42; }
        }
        private decimal _allowanceItem43;
        public decimal AllowanceItem43
        {
            set { _allowanceItem43 = value; }
            get { return _allowanceItem43; }
        }
        private decimal _allowanceItem44;
        public decimal AllowanceItem44
        {
            set { _allowanceItem44 = value; }
            get { return _allowanceItem44; }
        }
        private decimal _allowanceItem45;
        public decimal AllowanceItem45
        {
            set { _allowanceItem45 = value; }
            get { return _allowanceItem45; }
        }
        private decimal _allowanceItem46;
        public decimal AllowanceItem46
        {
            set { _allowanceItem46 = value; }
            get { return _allowanceItem46; }
        }
        private decimal _allowanceItem47;
        public decimal AllowanceItem47
        {
            set { _allowanceItem47 = value; }
            get { return _allowanceItem47; }
        }
        private decimal _allowanceItem48;
        public decimal AllowanceItem48
        {
            set { _allowanceItem48 = value; }
            get { return _allowanceItem48; }
        }
        private decimal _allowanceItem49;
        public decimal AllowanceItem49
        {
            set { _allowanceItem49 = value; }
            get { return _allowanceItem49; }
        }
        private decimal _allowanceItem50;
        public decimal AllowanceItem50
        {
            set { _allowanceItem50 = value; }
            get { return _allowanceItem50; }
        }
        private decimal _allowanceItem51;
        public decimal AllowanceItem51
        {
            set { _allowanceItem51 = value; }
            get { return _allowanceItem51; }
        }
        private decimal _allowanceItem52;
        public decimal AllowanceItem52
        {
            set { _allowanceItem52 = value; }
            get { return _allowanceItem52; }
        }
        private decimal _allowanceItem53;
        public decimal AllowanceItem53
        {
            set { _allowanceItem53 = value; }
            get { return _allowanceItem53; }
        }
        /// <summary>
        /// As with every item in this run, AllowanceItem54 keeps only its own value and is not
        /// included in any subtotal automatically.
        /// </summary>
        private decimal _allowanceItem54;
        public decimal AllowanceItem54
        {
            set { _allowanceItem54 = value; }
            get { return _allowanceItem54; }
        }
        private decimal _allowanceItem55;
        public decimal AllowanceItem55
        {
            set { _allowanceItem55 = value; }
            get { return _allowanceItem55; }
        }
        private decimal _allowanceItem56;
        public decimal AllowanceItem56
        {
            set { _allowanceItem56 = value; }
            get { return _allowanceItem56; }
        }
        private decimal _allowanceItem57;
        public decimal AllowanceItem57
        {
            set { _allowanceItem57 = value; }
            get { return _allowanceItem57; }
        }
        private decimal _allowanceItem58;
        public decimal AllowanceItem58
        {
            set { _allowanceItem58 = value; }
            get { return _allowanceItem58; }
        }
        private decimal _allowanceItem59;
        public decimal AllowanceItem59
        {
            set { _allowanceItem59 = value; }
            get { return _allowanceItem59; }
        }
        private decimal _allowanceItem60;
        public decimal AllowanceItem60
        {
            set { _allowanceItem60 = value; }
            get { return _allowanceItem60; }
        }
        private decimal _allowanceItem61;
        public decimal AllowanceItem61
        {
            set { _allowanceItem61 = value; }
            get { return _allowanceItem61; }
        }
        private decimal _allowanceItem62;
        public decimal AllowanceItem62
        {
            set { _allowanceItem62 = value; }
            get { return _allowanceItem62; }
        }
        private decimal _allowanceItem63;
        public decimal AllowanceItem63
        {
            set { _allowanceItem63 = value; }
            get { return _allowanceItem63; }
        }
        private decimal _allowanceItem64;
        public decimal AllowanceItem64
        {
            set { _allowanceItem64 = value; }
            get { return _allowanceItem64; }
        }
        private decimal _allowanceItem65;
        public decimal AllowanceItem65
        {
            set { _allowanceItem65 = value; }
            get { return _allowanceItem65; }
        }
        private decimal _allowanceItem66;
        public decimal AllowanceItem66
        {
            set { _allowanceItem66 = value; }
            get { return _allowanceItem66; }
        }
        private decimal _allowanceItem67;
        public decimal AllowanceItem67
        {
            set { _allowanceItem67 = value; }
            get { return _allowanceItem67; }
        }
        private decimal _allowanceItem68;
        public decimal AllowanceItem68
        {
            set { _allowanceItem68 = value; }
            get { return _allowanceItem68; }
        }
        private decimal _allowanceItem69;
        public decimal AllowanceItem69
        {
            set { _allowanceItem69 = value; }
            get { return _allowanceItem69; }
        }
        private decimal _allowanceItem70;
        public decimal AllowanceItem70
        {
            set { _allowanceItem70 = value; }
            get { return _allowanceItem70; }
        }
        private decimal _allowanceItem71;
        public decimal AllowanceItem71
        {
            set { _allowanceItem71 = value; }
            get { return _allowanceItem71; }
        }
        private decimal _allowanceItem72;
        public decimal AllowanceItem72
        {
            set { _allowanceItem72 = value; }
            get { return _allowanceItem72; }
        }
        private decimal _allowanceItem73;
        public decimal AllowanceItem73
        {
            set { _allowanceItem73 = value; }
            get { return _allowanceItem73; }
        }
        private decimal _allowanceItem74;
        public decimal AllowanceItem74
        {
            set { _allowanceItem74 = value; }
            get { return _allowanceItem74; }
        }
        private decimal _allowanceItem75;
        public decimal AllowanceItem75
        {
            set { _allowanceItem75 = value; }
            get { return _allowanceItem75; }
        }
        private decimal _allowanceItem76;
        public decimal AllowanceItem76
        {
            set { _allowanceItem76 = value; }
            get { return _allowanceItem76; }
        }
        private decimal _allowanceItem77;
        public decimal AllowanceItem77
        {
            set { _allowanceItem77 = value; }
            get { return _allowanceItem77; }
        }
        private decimal _allowanceItem78;
        public decimal AllowanceItem78
        {
            set { _allowanceItem78 = value; }
            get { return _allowanceItem78; }
        }
        private decimal _allowanceItem79;
        public decimal AllowanceItem79
        {
            set { _allowanceItem79 = value; }
            get { return _allowanceItem79; }
        }
        /// <summary>
        /// AllowanceItem80 and its neighbors follow the same plain pattern; adding to one item
        /// changes no other property.
        /// </summary>
        private decimal _allowanceItem80;
        public decimal AllowanceItem80
        {
            set { _allowanceItem80 = value; }
            get { return _allowanceItem80; }
        }
        private decimal _allowanceItem81;
        public decimal AllowanceItem81
        {
            set { _allowanceItem81 = value; }
            get { return _allowanceItem81; }
        }
        private decimal _allowanceItem82;
        public decimal AllowanceItem82
        {
            set { _allowanceItem82 = value; }
            get { return _allowanceItem82; }
        }
        private decimal _allowanceItem83;
        public decimal AllowanceItem83
        {
            set { _allowanceItem83 = value; }
            get { return _allowanceItem83; }
        }
        private decimal _allowanceItem84;
        public decimal AllowanceItem84
        {
            set { _allowanceItem84 = value; }
            get { return _allowanceItem84; }
        }
        private decimal _allowanceItem85;
        public decimal AllowanceItem85
        {
            set { _allowanceItem85 = value; }
            get { return _allowanceItem85; }
        }
        private decimal _allowanceItem86;
        public decimal AllowanceItem86
        {
            set { _allowanceItem86 = value; }
            get { return _allowanceItem86; }
        }
        private decimal _allowanceItem87;
        public decimal AllowanceItem87
        {
            set { _allowanceItem87 = value; }
            get { return _allowanceItem87; }
        }
        private decimal _allowanceItem88;
        public decimal AllowanceItem88
        {
            set { _allowanceItem88 = value; }
            get { return _allowanceItem88; }
        }
        private decimal _allowanceItem89;
        public decimal AllowanceItem89
        {
            set { _allowanceItem89 = value; }
            get { return _allowanceItem89; }
        }
        private decimal _allowanceItem90;
        public decimal AllowanceItem90
        {
            set { _allowanceItem90 = value; }
            get { return _allowanceItem90; }
        }
        private decimal _allowanceItem91;
        public decimal AllowanceItem91
        {
            set { _allowanceItem91 = value; }
            get { return _allowanceItem91; }
        }
        private decimal _allowanceItem92;
        public decimal AllowanceItem92
        {
            set { _allowanceItem92 = value; }
            get { return _allowanceItem92; }
        }
        private decimal _allowanceItem93;
        public decimal AllowanceItem93
        {
            set { _allowanceItem93 = value; }
            get { return _allowanceItem93; }
        }
        private decimal _allowanceItem94;
        public decimal AllowanceItem94
        {
            set { _allowanceItem94 = value; }
            get { return _allowanceItem94; }
        }
        private decimal _allowanceItem95;
        public decimal AllowanceItem95
        {
            set { _allowanceItem95 = value; }
            get { return _allowanceItem95; }
        }
        private decimal _allowanceItem96;
        public decimal AllowanceItem96
        {
            set { _allowanceItem96 = value; }
            get { return _allowanceItem96; }
        }
        private decimal _allowanceItem97;
        public decimal AllowanceItem97
        {
            set { _allowanceItem97 = value; }
            get { return _allowanceItem97; }
        }
        private decimal _allowanceItem98;
        public decimal AllowanceItem98
        {
            set { _allowanceItem98 = value; }
            get { return _allowanceItem98; }
        }
        /// <summary>
        /// AllowanceItem99 is the last allowance item and the highest number the two-digit naming
        /// can reach.
        /// </summary>
        private decimal _allowanceItem99;
        public decimal AllowanceItem99
        {
            set { _allowanceItem99 = value; }
            get { return _allowanceItem99; }
        }
        /// <summary>
        /// Remark1 to Remark10 start as "" through the constructor, unlike the decimal items, which
        /// need no setup because they default to 0m.
        /// </summary>
        private string _remark1;
        public string Remark1
        {
            set { _remark1 = value; }
            get { return _remark1; }
        }
        private string _remark2;
        public string Remark2
        {
            set { _remark2 = value; }
            get { return _remark2; }
        }
        private string _remark3;
        public string Remark3
        {
            set { _remark3 = value; }
            get { return _remark3; }
        }
        private string _remark4;
        public string Remark4
        {
            set { _remark4 = value; }
            get { return _remark4; }
        }
        private string _remark5;
        public string Remark5
        {
            set { _remark5 = value; }
            get { return _remark5; }
        }
        private string _remark6;
        public string Remark6
        {
            set { _remark6 = value; }
            get { return _remark6; }
        }
        private string _remark7;
        public string Remark7
        {
            set { _remark7 = value; }
            get { return _remark7; }
        }
        private string _remark8;
        public string Remark8
        {
            set { _remark8 = value; }
            get { return _remark8; }
        }
        private string _remark9;
        public string Remark9
        {
            set { _remark9 = value; }
            get { return _remark9; }
        }
        /// <summary>
        /// Remark10 is the last member; remark numbers are unpadded (Remark1, not Remark01), unlike
        /// the two-digit item names above.
        /// </summary>
        private string _remark10;
        public string Remark10
        {
            set { _remark10 = value; }
            get { return _remark10; }
        }

    }
}

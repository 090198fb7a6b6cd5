/*
 * Defines fixed path strings that name stored fields of cases, categories, external document
 * templates, configuration documents and clients. The strings are grouped by record kind into
 * nested classes, so a caller picks a filter key by name, such as FilterProperties.Case.Subject.
 * Every member is a static string set to a literal by the type initializer; nothing is computed
 * and no member refers to another. A path is a chain of dot-separated segments, each starting with
 * an underscore. A bracketed type name marks a link or collection, and an _objData[...] segment
 * steps into the linked record's own fields. Many literals recur across the nested classes because
 * the record kinds share a common field set.
 */
namespace JalteTor.Common.Gdf.Entities
{
    /// <summary>
    /// A container only: it declares no members of its own besides the five public nested classes.
    /// The grouping is its whole value, since identical strings live in several nested classes and
    /// the class a caller goes through, for example FilterProperties.ClientBase.IDNumber, records
    /// which record kind the filter is meant for. The members are static fields rather than const,
    /// so callers read each value at run time instead of copying the literal into their own
    /// compiled code.
    /// </summary>
    public class FilterProperties
    {
        /// <summary>
        /// Private, so new FilterProperties() cannot be written outside this type; with no instance
        /// members an object would hold nothing. Because this is the only constructor, no type
        /// outside this class's own body can derive from it either, which leaves the nested groups
        /// as the only way in.
        /// </summary>
        private FilterProperties() { }

        /// <summary>
        /// Paths for filtering cases, 376 constants in all. The first 162, ReferenceCount through
        /// AttachmentNames, are the common set that every nested class here repeats literally. The
        /// next 78, Body through the ResponsibleEmployee block, are shared only with ClientBase.
        /// The rest, from CaseNumber on, are case-only: case number, template, category, involved
        /// party, co-responsible employees, instructions, priority, completion date and file-plan
        /// location. These boundaries tell a maintainer which other classes need the same edit when
        /// a shared path changes.
        /// </summary>
        public class Case
        {
            private Case() { }

            /// <summary>
            /// A one-segment path with no dot, so it names a field on the case itself. The same
            /// last segment closes many longer paths below, such as CreatedBy_ReferenceCount,
            /// Status_ReferenceCount and MetaDataEntries_ReferenceCount; only the segments before
            /// it decide whose count is meant. For example, this member and
            /// CreatedBy_ReferenceCount both end in the identical text _referenceCount but point at
            /// different records.
            /// </summary>
            public static string ReferenceCount = "_referenceCount";
            /// <summary>
            /// The case's own key field. The segment is spelled _ID with capitals, unlike camelCase
            /// segments such as _referenceCount. Every other ID path in this type copies that
            /// spelling, so a new path needs the exact letters rather than a normalised _id.
            /// </summary>
            public static string ID = "_ID";
            /// <summary>
            /// Two segments: the _createdBy link typed UserRefType, then _ID read on the link
            /// itself, with no _objData step. CreatedBy_ID just below has three segments and ends
            /// at _ID inside the linked UserType record. Both end in _ID; the difference is whether
            /// the path stops at the reference or steps through to the referenced user, so the two
            /// are not interchangeable.
            /// </summary>
            public static string CreatedBy_RefID = "_createdBy[UserRefType]._ID";
            /// <summary>
            /// Every member from here to CreatedBy_SecurityClearanceIDs begins with the same prefix
            /// _createdBy[UserRefType]._objData[UserType]. and adds exactly one final segment. That
            /// gives 34 paths into the creator's record plus the RefID above, 35 in all. The prefix
            /// is typed out in each literal rather than shared through a variable, so renaming the
            /// link means editing all 35 strings identically. A missed one still compiles and
            /// simply names a different path.
            /// </summary>
            public static string CreatedBy_ReferenceCount = "_createdBy[UserRefType]._objData[UserType]._referenceCount";
            public static string CreatedBy_ID = "_createdBy[UserRefType]._objData[UserType]._ID";
            /// <summary>
            /// The creator's record carries the same common fields as the case: _creationDate here,
            /// then _modifiedDate, _deletedDate, _subject, _markedForDelete, _hidden and the
            /// checkout fields that follow. For example, CreationDate is the single segment
            /// _creationDate and belongs to the case. This member appends that same segment after
            /// the user link and belongs to the creating user's record.
            /// </summary>
            public static string CreatedBy_CreationDate = "_createdBy[UserRefType]._objData[UserType]._creationDate";
            public static string CreatedBy_ModifiedDate = "_createdBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string CreatedBy_DeletedDate = "_createdBy[UserRefType]._objData[UserType]._deletedDate";
            /// <summary>
            /// The user record has its own _subject field, separate from the case's Subject. A text
            /// filter on the case's own subject needs Subject, because this path compares against
            /// the creator's record only.
            /// </summary>
            public static string CreatedBy_Subject = "_createdBy[UserRefType]._objData[UserType]._subject";
            public static string CreatedBy_MarkedForDelete = "_createdBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string CreatedBy_Hidden = "_createdBy[UserRefType]._objData[UserType]._hidden";
            /// <summary>
            /// The checkout trio _checkedOutStatus, _checkedOutDate and _checkedOutComment appears
            /// here inside the creator's record and again at the case's top level further down.
            /// Only the prefix separates the user record's checkout state from the case's.
            /// </summary>
            public static string CreatedBy_CheckedOutStatus = "_createdBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string CreatedBy_CheckedOutDate = "_createdBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string CreatedBy_CheckedOutComment = "_createdBy[UserRefType]._objData[UserType]._checkedOutComment";
            /// <summary>
            /// _attachmentNames closes the common field run inside the user record. It sits in the
            /// same position as the case's own AttachmentNames, so the two lists can be compared
            /// side by side to check that a block is complete.
            /// </summary>
            public static string CreatedBy_AttachmentNames = "_createdBy[UserRefType]._objData[UserType]._attachmentNames";
            /// <summary>
            /// From _visible onward, the paths name fields that have no top-level constant in the
            /// Case class. _visible, _deletable and _externalID sit inside the user record here,
            /// whereas Case defines no plain Visible or Deletable member. Category, ConfigDocument
            /// and ExternalDocumentTemplate do define top-level Visible and Deletable, so in this
            /// class those flags are reachable only through linked records.
            /// </summary>
            public static string CreatedBy_Visible = "_createdBy[UserRefType]._objData[UserType]._visible";
            public static string CreatedBy_Deletable = "_createdBy[UserRefType]._objData[UserType]._deletable";
            /// <summary>
            /// _externalID is the last field the user record shares with the OrganizationUnit and
            /// ResponsibleEmployee blocks; those blocks stop here, and the fields after it appear
            /// only on UserType links.
            /// </summary>
            public static string CreatedBy_ExternalID = "_createdBy[UserRefType]._objData[UserType]._externalID";
            /// <summary>
            /// User-specific fields start here and run to _securityClearanceIDs. They exist only in
            /// blocks typed UserType, so a name filter can be built for the creator, modifier,
            /// deleter, checkout holder, subscribers or co-responsible employees. It cannot be
            /// built for ResponsibleEmployee, whose block is typed ACLDocumentType and ends at
            /// _externalID.
            /// </summary>
            public static string CreatedBy_FullName = "_createdBy[UserRefType]._objData[UserType]._fullName";
            public static string CreatedBy_LoginName = "_createdBy[UserRefType]._objData[UserType]._loginName";
            public static string CreatedBy_Password = "_createdBy[UserRefType]._objData[UserType]._password";
            public static string CreatedBy_JobTitle = "_createdBy[UserRefType]._objData[UserType]._jobTitle";
            /// <summary>
            /// _EMail uses a capital E and M. Several later segments keep that prefix, _EMailServer
            /// through _EMailSignature, while _emailSignature further down is lower-case. The
            /// casing is part of each literal and has to be copied exactly.
            /// </summary>
            public static string CreatedBy_EMail = "_createdBy[UserRefType]._objData[UserType]._EMail";
            public static string CreatedBy_EMailServer = "_createdBy[UserRefType]._objData[UserType]._EMailServer";
            public static string CreatedBy_EMailDatabase = "_createdBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string CreatedBy_EMailUsername = "_createdBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string CreatedBy_EMailPassword = "_createdBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string CreatedBy_EMailReplyTo = "_createdBy[UserRefType]._objData[UserType]._EMailReplyTo";
            /// <summary>
            /// This member and CreatedBy_EmailSignature below differ in their C# names only by the
            /// case of one letter. Their paths differ only as _EMailSignature versus
            /// _emailSignature. They are two separate constants with two separate literals, and
            /// choosing one for the other changes which stored field is filtered; autocomplete
            /// makes that slip easy.
            /// </summary>
            public static string CreatedBy_EMailSignature = "_createdBy[UserRefType]._objData[UserType]._EMailSignature";
            /// <summary>
            /// The calendar group holds server, user name and password fields like the mail group,
            /// but its segments are camelCase (_calendarServer, _calendarUsername,
            /// _calendarPassword) rather than _EMail-prefixed.
            /// </summary>
            public static string CreatedBy_CalendarServer = "_createdBy[UserRefType]._objData[UserType]._calendarServer";
            public static string CreatedBy_CalendarUsername = "_createdBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string CreatedBy_CalendarPassword = "_createdBy[UserRefType]._objData[UserType]._calendarPassword";
            /// <summary>
            /// _timeZone is a plain final segment with no bracketed type, so the path ends on a
            /// value in the user record rather than on a further link.
            /// </summary>
            public static string CreatedBy_TimeZone = "_createdBy[UserRefType]._objData[UserType]._timeZone";
            public static string CreatedBy_Title = "_createdBy[UserRefType]._objData[UserType]._title";
            /// <summary>
            /// Lower-case counterpart of CreatedBy_EMailSignature above; compare the two literals
            /// before picking either.
            /// </summary>
            public static string CreatedBy_EmailSignature = "_createdBy[UserRefType]._objData[UserType]._emailSignature";
            public static string CreatedBy_IsAway = "_createdBy[UserRefType]._objData[UserType]._isAway";
            /// <summary>
            /// Last member of the creator block. The suffix sequence from RefID to
            /// SecurityClearanceIDs is reproduced unchanged for ModifiedBy, DeletedBy,
            /// CheckedOutBy, Subscribers and CoResponsibleEmployees. A field added to one user
            /// block therefore has a matching place in each of the others, and keeping the order
            /// aligned lets the blocks be compared line against line.
            /// </summary>
            public static string CreatedBy_SecurityClearanceIDs = "_createdBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            /// <summary>
            /// Placed straight after the creator block, the same pattern used for ModifiedDate and
            /// DeletedDate: each audit link is followed by its own single-segment date on the case.
            /// The order is only for reading. The static fields hold literals and none refers to
            /// another, so reordering changes no value.
            /// </summary>
            public static string CreationDate = "_creationDate";
            /// <summary>
            /// Start of the modifier block, a copy of the creator block with _modifiedBy as the
            /// first segment. Member suffixes match one for one, so CreatedBy_X and ModifiedBy_X
            /// always differ only in that first segment. For example, ModifiedBy_LoginName is
            /// _modifiedBy[UserRefType]._objData[UserType]._loginName, which is the creator version
            /// with _createdBy replaced.
            /// </summary>
            public static string ModifiedBy_RefID = "_modifiedBy[UserRefType]._ID";
            public static string ModifiedBy_ReferenceCount = "_modifiedBy[UserRefType]._objData[UserType]._referenceCount";
            public static string ModifiedBy_ID = "_modifiedBy[UserRefType]._objData[UserType]._ID";
            public static string ModifiedBy_CreationDate = "_modifiedBy[UserRefType]._objData[UserType]._creationDate";
            /// <summary>
            /// Easy to confuse with the case's ModifiedDate: this path is three segments deep and
            /// ends at the modifying user's record date, while ModifiedDate is one segment and
            /// belongs to the case.
            /// </summary>
            public static string ModifiedBy_ModifiedDate = "_modifiedBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string ModifiedBy_DeletedDate = "_modifiedBy[UserRefType]._objData[UserType]._deletedDate";
            public static string ModifiedBy_Subject = "_modifiedBy[UserRefType]._objData[UserType]._subject";
            public static string ModifiedBy_MarkedForDelete = "_modifiedBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string ModifiedBy_Hidden = "_modifiedBy[UserRefType]._objData[UserType]._hidden";
            public static string ModifiedBy_CheckedOutStatus = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string ModifiedBy_CheckedOutDate = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string ModifiedBy_CheckedOutComment = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string ModifiedBy_AttachmentNames = "_modifiedBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string ModifiedBy_Visible = "_modifiedBy[UserRefType]._objData[UserType]._visible";
            public static string ModifiedBy_Deletable = "_modifiedBy[UserRefType]._objData[UserType]._deletable";
            public static string ModifiedBy_ExternalID = "_modifiedBy[UserRefType]._objData[UserType]._externalID";
            public static string ModifiedBy_FullName = "_modifiedBy[UserRefType]._objData[UserType]._fullName";
            public static string ModifiedBy_LoginName = "_modifiedBy[UserRefType]._objData[UserType]._loginName";
            public static string ModifiedBy_Password = "_modifiedBy[UserRefType]._objData[UserType]._password";
            public static string ModifiedBy_JobTitle = "_modifiedBy[UserRefType]._objData[UserType]._jobTitle";
            public static string ModifiedBy_EMail = "_modifiedBy[UserRefType]._objData[UserType]._EMail";
            public static string ModifiedBy_EMailServer = "_modifiedBy[UserRefType]._objData[UserType]._EMailServer";
            public static string ModifiedBy_EMailDatabase = "_modifiedBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string ModifiedBy_EMailUsername = "_modifiedBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string ModifiedBy_EMailPassword = "_modifiedBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string ModifiedBy_EMailReplyTo = "_modifiedBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string ModifiedBy_EMailSignature = "_modifiedBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string ModifiedBy_CalendarServer = "_modifiedBy[UserRefType]._objData[UserType]._calendarServer";
            public static string ModifiedBy_CalendarUsername = "_modifiedBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string ModifiedBy_CalendarPassword = "_modifiedBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string ModifiedBy_TimeZone = "_modifiedBy[UserRefType]._objData[UserType]._timeZone";
            public static string ModifiedBy_Title = "_modifiedBy[UserRefType]._objData[UserType]._title";
            public static string ModifiedBy_EmailSignature = "_modifiedBy[UserRefType]._objData[UserType]._emailSignature";
            public static string ModifiedBy_IsAway = "_modifiedBy[UserRefType]._objData[UserType]._isAway";
            public static string ModifiedBy_SecurityClearanceIDs = "_modifiedBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            /// <summary>
            /// Closes the modifier section. Like CreationDate and DeletedDate it has no dot, so a
            /// range filter built on it names the case record directly, with no user link in the
            /// path.
            /// </summary>
            public static string ModifiedDate = "_modifiedDate";
            /// <summary>
            /// Deleter block: 35 constants, differing from the creator block only in the leading
            /// _deletedBy segment. Together with the creator, modifier and checkout holder, this is
            /// the fourth UserRefType link in the common set that every class here repeats.
            /// </summary>
            public static string DeletedBy_RefID = "_deletedBy[UserRefType]._ID";
            public static string DeletedBy_ReferenceCount = "_deletedBy[UserRefType]._objData[UserType]._referenceCount";
            public static string DeletedBy_ID = "_deletedBy[UserRefType]._objData[UserType]._ID";
            public static string DeletedBy_CreationDate = "_deletedBy[UserRefType]._objData[UserType]._creationDate";
            public static string DeletedBy_ModifiedDate = "_deletedBy[UserRefType]._objData[UserType]._modifiedDate";
            /// <summary>
            /// Ends in _deletedDate inside the deleting user's record; the case's own deletion time
            /// is DeletedDate, a single segment, even though both end in the same text.
            /// </summary>
            public static string DeletedBy_DeletedDate = "_deletedBy[UserRefType]._objData[UserType]._deletedDate";
            public static string DeletedBy_Subject = "_deletedBy[UserRefType]._objData[UserType]._subject";
            public static string DeletedBy_MarkedForDelete = "_deletedBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string DeletedBy_Hidden = "_deletedBy[UserRefType]._objData[UserType]._hidden";
            public static string DeletedBy_CheckedOutStatus = "_deletedBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string DeletedBy_CheckedOutDate = "_deletedBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string DeletedBy_CheckedOutComment = "_deletedBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string DeletedBy_AttachmentNames = "_deletedBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string DeletedBy_Visible = "_deletedBy[UserRefType]._objData[UserType]._visible";
            public static string DeletedBy_Deletable = "_deletedBy[UserRefType]._objData[UserType]._deletable";
            public static string DeletedBy_ExternalID = "_deletedBy[UserRefType]._objData[UserType]._externalID";
            public static string DeletedBy_FullName = "_deletedBy[UserRefType]._objData[UserType]._fullName";
            public static string DeletedBy_LoginName = "_deletedBy[UserRefType]._objData[UserType]._loginName";
            public static string DeletedBy_Password = "_deletedBy[UserRefType]._objData[UserType]._password";
            public static string DeletedBy_JobTitle = "_deletedBy[UserRefType]._objData[UserType]._jobTitle";
            public static string DeletedBy_EMail = "_deletedBy[UserRefType]._objData[UserType]._EMail";
            public static string DeletedBy_EMailServer = "_deletedBy[UserRefType]._objData[UserType]._EMailServer";
            public static string DeletedBy_EMailDatabase = "_deletedBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string DeletedBy_EMailUsername = "_deletedBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string DeletedBy_EMailPassword = "_deletedBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string DeletedBy_EMailReplyTo = "_deletedBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string DeletedBy_EMailSignature = "_deletedBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string DeletedBy_CalendarServer = "_deletedBy[UserRefType]._objData[UserType]._calendarServer";
            public static string DeletedBy_CalendarUsername = "_deletedBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string DeletedBy_CalendarPassword = "_deletedBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string DeletedBy_TimeZone = "_deletedBy[UserRefType]._objData[UserType]._timeZone";
            public static string DeletedBy_Title = "_deletedBy[UserRefType]._objData[UserType]._title";
            public static string DeletedBy_EmailSignature = "_deletedBy[UserRefType]._objData[UserType]._emailSignature";
            public static string DeletedBy_IsAway = "_deletedBy[UserRefType]._objData[UserType]._isAway";
            public static string DeletedBy_SecurityClearanceIDs = "_deletedBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            /// <summary>
            /// Single-segment deletion time of the case. It sits apart from MarkedForDelete, which
            /// comes later after the history entries. The two are separate stored fields, and
            /// nothing in these constants links one to the other.
            /// </summary>
            public static string DeletedDate = "_deletedDate";
            /// <summary>
            /// The case's own _subject. _subject also appears as the last segment of many linked
            /// paths, so a text search for it returns dozens of hits. The member name, not the
            /// literal's ending, tells them apart.
            /// </summary>
            public static string Subject = "_subject";
            /// <summary>
            /// A collection typed MetaDataType that is read in place: there is no RefType segment
            /// and no _objData step, so each path has just two segments, the collection and the
            /// field. That is also why no MetaDataEntries_RefID member exists. The five fields
            /// (reference count, name, ID, value and value type) are all this class exposes for
            /// entries.
            /// </summary>
            public static string MetaDataEntries_ReferenceCount = "_metaDataEntries[MetaDataType]._referenceCount";
            public static string MetaDataEntries_Name = "_metaDataEntries[MetaDataType]._name";
            public static string MetaDataEntries_ID = "_metaDataEntries[MetaDataType]._ID";
            public static string MetaDataEntries_Value = "_metaDataEntries[MetaDataType]._value";
            public static string MetaDataEntries_ValueType = "_metaDataEntries[MetaDataType]._valueType";
            /// <summary>
            /// Two-segment paths into an ACLType collection, shaped like the metadata entries. The
            /// segment spells ACL in capitals (_ACLEntries). Only _userType and _accessMask are
            /// exposed, so no constant here filters an entry by its ID.
            /// </summary>
            public static string ACLEntries_UserType = "_ACLEntries[ACLType]._userType";
            public static string ACLEntries_AccessMask = "_ACLEntries[ACLType]._accessMask";
            /// <summary>
            /// HistoryType entries, also read without a reference hop, exposing _creationDate and
            /// _comment. The date segment matches the case's CreationDate text exactly; only the
            /// _historyEntries[HistoryType] prefix makes it the entry's date.
            /// </summary>
            public static string HistoryEntries_CreationDate = "_historyEntries[HistoryType]._creationDate";
            /// <summary>
            /// _comment here, _checkedOutComment on records and _comments on the template's version
            /// record are three distinct segments, so a similar-looking name cannot stand in for
            /// this one.
            /// </summary>
            public static string HistoryEntries_Comment = "_historyEntries[HistoryType]._comment";
            public static string MarkedForDelete = "_markedForDelete";
            public static string Hidden = "_hidden";
            /// <summary>
            /// The only path through ObjectShellType, exposing the single field _currentUserAccess.
            /// Like the collections above it has no RefType segment or _objData step, so it is two
            /// segments long. No other field of the shell has a constant.
            /// </summary>
            public static string ObjectShell_CurrentUserAccess = "_objectShell[ObjectShellType]._currentUserAccess";
            /// <summary>
            /// The case's own checkout status, one segment. CheckedOutBy_CheckedOutStatus below
            /// ends in the same segment but reads it inside the record of the user who holds the
            /// checkout.
            /// </summary>
            public static string CheckedOutStatus = "_checkedOutStatus";
            /// <summary>
            /// Fourth audit user block, with the same 35-constant layout and _checkedOutBy first.
            /// It sits between CheckedOutStatus and CheckedOutDate, so the case's own checkout
            /// fields are split around it; all three of those remain single segments.
            /// </summary>
            public static string CheckedOutBy_RefID = "_checkedOutBy[UserRefType]._ID";
            public static string CheckedOutBy_ReferenceCount = "_checkedOutBy[UserRefType]._objData[UserType]._referenceCount";
            public static string CheckedOutBy_ID = "_checkedOutBy[UserRefType]._objData[UserType]._ID";
            public static string CheckedOutBy_CreationDate = "_checkedOutBy[UserRefType]._objData[UserType]._creationDate";
            public static string CheckedOutBy_ModifiedDate = "_checkedOutBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string CheckedOutBy_DeletedDate = "_checkedOutBy[UserRefType]._objData[UserType]._deletedDate";
            public static string CheckedOutBy_Subject = "_checkedOutBy[UserRefType]._objData[UserType]._subject";
            public static string CheckedOutBy_MarkedForDelete = "_checkedOutBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string CheckedOutBy_Hidden = "_checkedOutBy[UserRefType]._objData[UserType]._hidden";
            public static string CheckedOutBy_CheckedOutStatus = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string CheckedOutBy_CheckedOutDate = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string CheckedOutBy_CheckedOutComment = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string CheckedOutBy_AttachmentNames = "_checkedOutBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string CheckedOutBy_Visible = "_checkedOutBy[UserRefType]._objData[UserType]._visible";
            public static string CheckedOutBy_Deletable = "_checkedOutBy[UserRefType]._objData[UserType]._deletable";
            public static string CheckedOutBy_ExternalID = "_checkedOutBy[UserRefType]._objData[UserType]._externalID";
            public static string CheckedOutBy_FullName = "_checkedOutBy[UserRefType]._objData[UserType]._fullName";
            public static string CheckedOutBy_LoginName = "_checkedOutBy[UserRefType]._objData[UserType]._loginName";
            public static string CheckedOutBy_Password = "_checkedOutBy[UserRefType]._objData[UserType]._password";
            public static string CheckedOutBy_JobTitle = "_checkedOutBy[UserRefType]._objData[UserType]._jobTitle";
            public static string CheckedOutBy_EMail = "_checkedOutBy[UserRefType]._objData[UserType]._EMail";
            public static string CheckedOutBy_EMailServer = "_checkedOutBy[UserRefType]._objData[UserType]._EMailServer";
            public static string CheckedOutBy_EMailDatabase = "_checkedOutBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string CheckedOutBy_EMailUsername = "_checkedOutBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string CheckedOutBy_EMailPassword = "_checkedOutBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string CheckedOutBy_EMailReplyTo = "_checkedOutBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string CheckedOutBy_EMailSignature = "_checkedOutBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string CheckedOutBy_CalendarServer = "_checkedOutBy[UserRefType]._objData[UserType]._calendarServer";
            public static string CheckedOutBy_CalendarUsername = "_checkedOutBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string CheckedOutBy_CalendarPassword = "_checkedOutBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string CheckedOutBy_TimeZone = "_checkedOutBy[UserRefType]._objData[UserType]._timeZone";
            public static string CheckedOutBy_Title = "_checkedOutBy[UserRefType]._objData[UserType]._title";
            public static string CheckedOutBy_EmailSignature = "_checkedOutBy[UserRefType]._objData[UserType]._emailSignature";
            public static string CheckedOutBy_IsAway = "_checkedOutBy[UserRefType]._objData[UserType]._isAway";
            public static string CheckedOutBy_SecurityClearanceIDs = "_checkedOutBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string CheckedOutDate = "_checkedOutDate";
            public static string CheckedOutComment = "_checkedOutComment";
            /// <summary>
            /// Last of the 162 paths common to all five nested classes. Up to here Case, Category,
            /// ExternalDocumentTemplate, ConfigDocument and ClientBase hold identical names and
            /// identical literals. A change to any of these paths has to be repeated in all five
            /// classes to keep them aligned.
            /// </summary>
            public static string AttachmentNames = "_attachmentNames";
            /// <summary>
            /// First of the 78 members that Case shares only with ClientBase, running through
            /// ResponsibleEmployee_ExternalID. The document-style classes go a different way at
            /// this point, with Visible, an OrganizationUnit block and Deletable.
            /// </summary>
            public static string Body = "_body";
            /// <summary>
            /// A ListValueRefType link: RefID on the reference, then five fields inside
            /// ListValueType (_referenceCount, _name, _ID, _alias, _status), six constants in all.
            /// For example, Status_Status is
            /// _status[ListValueRefType]._objData[ListValueType]._status. Here _status appears
            /// twice: first as the link, last as a field of the list value, and the two positions
            /// mean different things.
            /// </summary>
            public static string Status_RefID = "_status[ListValueRefType]._ID";
            public static string Status_ReferenceCount = "_status[ListValueRefType]._objData[ListValueType]._referenceCount";
            /// <summary>
            /// _name and _alias are the two text fields a list value exposes. The same pair appears
            /// for Priority, FormType, Type, ClassName, Language and the phone type and country
            /// links, always right after the _objData[ListValueType] step.
            /// </summary>
            public static string Status_Name = "_status[ListValueRefType]._objData[ListValueType]._name";
            public static string Status_ID = "_status[ListValueRefType]._objData[ListValueType]._ID";
            public static string Status_Alias = "_status[ListValueRefType]._objData[ListValueType]._alias";
            public static string Status_Status = "_status[ListValueRefType]._objData[ListValueType]._status";
            /// <summary>
            /// A UserRefType link with the same 35 suffixes as CreatedBy, only the first segment is
            /// _subscribers. The path syntax is no different from a single link:
            /// Subscribers_FullName has the same three-segment form as CreatedBy_FullName.
            /// </summary>
            public static string Subscribers_RefID = "_subscribers[UserRefType]._ID";
            public static string Subscribers_ReferenceCount = "_subscribers[UserRefType]._objData[UserType]._referenceCount";
            public static string Subscribers_ID = "_subscribers[UserRefType]._objData[UserType]._ID";
            public static string Subscribers_CreationDate = "_subscribers[UserRefType]._objData[UserType]._creationDate";
            public static string Subscribers_ModifiedDate = "_subscribers[UserRefType]._objData[UserType]._modifiedDate";
            public static string Subscribers_DeletedDate = "_subscribers[UserRefType]._objData[UserType]._deletedDate";
            public static string Subscribers_Subject = "_subscribers[UserRefType]._objData[UserType]._subject";
            public static string Subscribers_MarkedForDelete = "_subscribers[UserRefType]._objData[UserType]._markedForDelete";
            public static string Subscribers_Hidden = "_subscribers[UserRefType]._objData[UserType]._hidden";
            public static string Subscribers_CheckedOutStatus = "_subscribers[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string Subscribers_CheckedOutDate = "_subscribers[UserRefType]._objData[UserType]._checkedOutDate";
            public static string Subscribers_CheckedOutComment = "_subscribers[UserRefType]._objData[UserType]._checkedOutComment";
            public static string Subscribers_AttachmentNames = "_subscribers[UserRefType]._objData[UserType]._attachmentNames";
            public static string Subscribers_Visible = "_subscribers[UserRefType]._objData[UserType]._visible";
            public static string Subscribers_Deletable = "_subscribers[UserRefType]._objData[UserType]._deletable";
            public static string Subscribers_ExternalID = "_subscribers[UserRefType]._objData[UserType]._externalID";
            public static string Subscribers_FullName = "_subscribers[UserRefType]._objData[UserType]._fullName";
            public static string Subscribers_LoginName = "_subscribers[UserRefType]._objData[UserType]._loginName";
            public static string Subscribers_Password = "_subscribers[UserRefType]._objData[UserType]._password";
            public static string Subscribers_JobTitle = "_subscribers[UserRefType]._objData[UserType]._jobTitle";
            public static string Subscribers_EMail = "_subscribers[UserRefType]._objData[UserType]._EMail";
            public static string Subscribers_EMailServer = "_subscribers[UserRefType]._objData[UserType]._EMailServer";
            public static string Subscribers_EMailDatabase = "_subscribers[UserRefType]._objData[UserType]._EMailDatabase";
            public static string Subscribers_EMailUsername = "_subscribers[UserRefType]._objData[UserType]._EMailUsername";
            public static string Subscribers_EMailPassword = "_subscribers[UserRefType]._objData[UserType]._EMailPassword";
            public static string Subscribers_EMailReplyTo = "_subscribers[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string Subscribers_EMailSignature = "_subscribers[UserRefType]._objData[UserType]._EMailSignature";
            public static string Subscribers_CalendarServer = "_subscribers[UserRefType]._objData[UserType]._calendarServer";
            public static string Subscribers_CalendarUsername = "_subscribers[UserRefType]._objData[UserType]._calendarUsername";
            public static string Subscribers_CalendarPassword = "_subscribers[UserRefType]._objData[UserType]._calendarPassword";
            public static string Subscribers_TimeZone = "_subscribers[UserRefType]._objData[UserType]._timeZone";
            public static string Subscribers_Title = "_subscribers[UserRefType]._objData[UserType]._title";
            public static string Subscribers_EmailSignature = "_subscribers[UserRefType]._objData[UserType]._emailSignature";
            public static string Subscribers_IsAway = "_subscribers[UserRefType]._objData[UserType]._isAway";
            public static string Subscribers_SecurityClearanceIDs = "_subscribers[UserRefType]._objData[UserType]._securityClearanceIDs";
            /// <summary>
            /// Link typed ACLDocumentRefType, 16 constants: RefID, then 15 fields inside
            /// ACLDocumentType from _referenceCount to _externalID. These are the same 15 final
            /// segments each user block opens with. OrganizationUnit_ExternalID and
            /// CreatedBy_ExternalID therefore end identically and differ only in the link name and
            /// the bracketed types.
            /// </summary>
            public static string OrganizationUnit_RefID = "_organizationUnit[ACLDocumentRefType]._ID";
            public static string OrganizationUnit_ReferenceCount = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._referenceCount";
            public static string OrganizationUnit_ID = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._ID";
            public static string OrganizationUnit_CreationDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._creationDate";
            public static string OrganizationUnit_ModifiedDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._modifiedDate";
            public static string OrganizationUnit_DeletedDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._deletedDate";
            public static string OrganizationUnit_Subject = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._subject";
            public static string OrganizationUnit_MarkedForDelete = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._markedForDelete";
            public static string OrganizationUnit_Hidden = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._hidden";
            public static string OrganizationUnit_CheckedOutStatus = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutStatus";
            public static string OrganizationUnit_CheckedOutDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutDate";
            public static string OrganizationUnit_CheckedOutComment = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutComment";
            public static string OrganizationUnit_AttachmentNames = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._attachmentNames";
            public static string OrganizationUnit_Visible = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._visible";
            public static string OrganizationUnit_Deletable = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._deletable";
            public static string OrganizationUnit_ExternalID = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._externalID";
            /// <summary>
            /// Four single-segment case fields. The same four appear in ClientBase and, behind the
            /// involved-party link, as InvolvedParty_PhysicalLocation through
            /// InvolvedParty_StartDate. That prefixed form is how a case filter reaches a client's
            /// deadline rather than the case's own.
            /// </summary>
            public static string PhysicalLocation = "_physicalLocation";
            public static string Keywords = "_keywords";
            public static string Deadline = "_deadline";
            public static string StartDate = "_startDate";
            /// <summary>
            /// Despite the name, this link is typed ACLDocumentRefType and ACLDocumentType, not
            /// UserRefType. Its 16 constants match the OrganizationUnit block segment for segment
            /// apart from the first. There are no _fullName, _loginName or _EMail paths here;
            /// person fields are available only on UserType blocks such as CoResponsibleEmployees.
            /// </summary>
            public static string ResponsibleEmployee_RefID = "_responsibleEmployee[ACLDocumentRefType]._ID";
            public static string ResponsibleEmployee_ReferenceCount = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._referenceCount";
            public static string ResponsibleEmployee_ID = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._ID";
            public static string ResponsibleEmployee_CreationDate = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._creationDate";
            public static string ResponsibleEmployee_ModifiedDate = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._modifiedDate";
            public static string ResponsibleEmployee_DeletedDate = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._deletedDate";
            public static string ResponsibleEmployee_Subject = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._subject";
            public static string ResponsibleEmployee_MarkedForDelete = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._markedForDelete";
            public static string ResponsibleEmployee_Hidden = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._hidden";
            public static string ResponsibleEmployee_CheckedOutStatus = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutStatus";
            public static string ResponsibleEmployee_CheckedOutDate = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutDate";
            public static string ResponsibleEmployee_CheckedOutComment = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutComment";
            public static string ResponsibleEmployee_AttachmentNames = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._attachmentNames";
            public static string ResponsibleEmployee_Visible = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._visible";
            public static string ResponsibleEmployee_Deletable = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._deletable";
            /// <summary>
            /// Last member that Case shares with ClientBase; everything after it in this class
            /// exists only for cases.
            /// </summary>
            public static string ResponsibleEmployee_ExternalID = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._externalID";
            /// <summary>
            /// Single-segment _caseNumber, the first case-only field. It has no bracketed type, so
            /// the path ends on the stored value; nothing here formats or builds the number.
            /// </summary>
            public static string CaseNumber = "_caseNumber";
            /// <summary>
            /// Link typed CaseTemplateRefType with 21 constants: RefID, the common run ending at
            /// _deletable (14 fields, without _externalID), and six template fields from
            /// _defaultCaseWorkerType to _useAuthorAsResponsible. No nested class here holds the
            /// template's own paths, so this block is the only place those six segments are
            /// spelled.
            /// </summary>
            public static string CaseTemplate_RefID = "_caseTemplate[CaseTemplateRefType]._ID";
            public static string CaseTemplate_ReferenceCount = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._referenceCount";
            public static string CaseTemplate_ID = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._ID";
            public static string CaseTemplate_CreationDate = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._creationDate";
            public static string CaseTemplate_ModifiedDate = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._modifiedDate";
            public static string CaseTemplate_DeletedDate = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._deletedDate";
            public static string CaseTemplate_Subject = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._subject";
            public static string CaseTemplate_MarkedForDelete = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._markedForDelete";
            public static string CaseTemplate_Hidden = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._hidden";
            public static string CaseTemplate_CheckedOutStatus = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._checkedOutStatus";
            public static string CaseTemplate_CheckedOutDate = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._checkedOutDate";
            public static string CaseTemplate_CheckedOutComment = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._checkedOutComment";
            public static string CaseTemplate_AttachmentNames = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._attachmentNames";
            public static string CaseTemplate_Visible = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._visible";
            public static string CaseTemplate_Deletable = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._deletable";
            /// <summary>
            /// These six end segments are reached only through the case's template link. A typo in
            /// any of them still compiles, because the compiler sees only a string, so each literal
            /// has to be checked by eye against the stored name.
            /// </summary>
            public static string CaseTemplate_DefaultCaseWorkerType = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._defaultCaseWorkerType";
            public static string CaseTemplate_CustomForm = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._customForm";
            public static string CaseTemplate_DefaultLifeTime = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._defaultLifeTime";
            public static string CaseTemplate_Description = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._description";
            public static string CaseTemplate_InheritAccess = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._inheritAccess";
            public static string CaseTemplate_UseAuthorAsResponsible = "_caseTemplate[CaseTemplateRefType]._objData[CaseTemplateType]._useAuthorAsResponsible";
            /// <summary>
            /// Link typed CategoryRefType, 23 constants: RefID, the common run to _deletable (14
            /// fields), then eight category fields. Those eight (_key, _parentID, _number, _alias,
            /// _useNumber, _icon, _default, _description) are exactly the category-specific members
            /// of the Category class. Category_Key here is Category.Key with
            /// _category[CategoryRefType]._objData[CategoryType]. in front.
            /// </summary>
            public static string Category_RefID = "_category[CategoryRefType]._ID";
            public static string Category_ReferenceCount = "_category[CategoryRefType]._objData[CategoryType]._referenceCount";
            public static string Category_ID = "_category[CategoryRefType]._objData[CategoryType]._ID";
            public static string Category_CreationDate = "_category[CategoryRefType]._objData[CategoryType]._creationDate";
            public static string Category_ModifiedDate = "_category[CategoryRefType]._objData[CategoryType]._modifiedDate";
            public static string Category_DeletedDate = "_category[CategoryRefType]._objData[CategoryType]._deletedDate";
            public static string Category_Subject = "_category[CategoryRefType]._objData[CategoryType]._subject";
            public static string Category_MarkedForDelete = "_category[CategoryRefType]._objData[CategoryType]._markedForDelete";
            public static string Category_Hidden = "_category[CategoryRefType]._objData[CategoryType]._hidden";
            public static string Category_CheckedOutStatus = "_category[CategoryRefType]._objData[CategoryType]._checkedOutStatus";
            public static string Category_CheckedOutDate = "_category[CategoryRefType]._objData[CategoryType]._checkedOutDate";
            public static string Category_CheckedOutComment = "_category[CategoryRefType]._objData[CategoryType]._checkedOutComment";
            public static string Category_AttachmentNames = "_category[CategoryRefType]._objData[CategoryType]._attachmentNames";
            public static string Category_Visible = "_category[CategoryRefType]._objData[CategoryType]._visible";
            public static string Category_Deletable = "_category[CategoryRefType]._objData[CategoryType]._deletable";
            public static string Category_Key = "_category[CategoryRefType]._objData[CategoryType]._key";
            /// <summary>
            /// _parentID has no bracketed type, so in this path it is a plain field of the linked
            /// category, not a further link; no Category_Parent_ block steps another level.
            /// </summary>
            public static string Category_ParentID = "_category[CategoryRefType]._objData[CategoryType]._parentID";
            public static string Category_Number = "_category[CategoryRefType]._objData[CategoryType]._number";
            public static string Category_Alias = "_category[CategoryRefType]._objData[CategoryType]._alias";
            public static string Category_UseNumber = "_category[CategoryRefType]._objData[CategoryType]._useNumber";
            public static string Category_Icon = "_category[CategoryRefType]._objData[CategoryType]._icon";
            public static string Category_Default = "_category[CategoryRefType]._objData[CategoryType]._default";
            public static string Category_Description = "_category[CategoryRefType]._objData[CategoryType]._description";
            /// <summary>
            /// Link typed ClientBaseRefType with 24 constants. It exposes the common run to
            /// _attachmentNames, then a set of client fields: _body, _physicalLocation, _keywords,
            /// _deadline, _startDate, phone numbers, _emailAddresses, _IDNumber and
            /// _defaultPhoneNumber. Unlike the document-style links it has no _visible, _deletable
            /// or _externalID. It also omits the client's status, subscribers, groups and language.
            /// </summary>
            public static string InvolvedParty_RefID = "_involvedParty[ClientBaseRefType]._ID";
            public static string InvolvedParty_ReferenceCount = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._referenceCount";
            public static string InvolvedParty_ID = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._ID";
            public static string InvolvedParty_CreationDate = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._creationDate";
            public static string InvolvedParty_ModifiedDate = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._modifiedDate";
            public static string InvolvedParty_DeletedDate = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._deletedDate";
            public static string InvolvedParty_Subject = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._subject";
            public static string InvolvedParty_MarkedForDelete = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._markedForDelete";
            public static string InvolvedParty_Hidden = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._hidden";
            public static string InvolvedParty_CheckedOutStatus = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._checkedOutStatus";
            public static string InvolvedParty_CheckedOutDate = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._checkedOutDate";
            public static string InvolvedParty_CheckedOutComment = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._checkedOutComment";
            public static string InvolvedParty_AttachmentNames = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._attachmentNames";
            public static string InvolvedParty_Body = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._body";
            public static string InvolvedParty_PhysicalLocation = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._physicalLocation";
            public static string InvolvedParty_Keywords = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._keywords";
            /// <summary>
            /// Ends in the same _deadline segment as the case's Deadline but reads the linked
            /// client's value, so a date filter has to pick the member with the right prefix.
            /// </summary>
            public static string InvolvedParty_Deadline = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._deadline";
            public static string InvolvedParty_StartDate = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._startDate";
            /// <summary>
            /// Two link hops, five segments: client link, _objData[ClientBaseType], phone-number
            /// link, _objData[PhoneNumberType], field. For example, ClientBase.PhoneNumbers_Number
            /// is _phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._number, and
            /// InvolvedParty_PhoneNumbers_Number is that string with
            /// _involvedParty[ClientBaseRefType]._objData[ClientBaseType]. in front. There is no
            /// RefID member for the phone link, and no type or country fields at this depth.
            /// </summary>
            public static string InvolvedParty_PhoneNumbers_ReferenceCount = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._referenceCount";
            public static string InvolvedParty_PhoneNumbers_ID = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._ID";
            public static string InvolvedParty_PhoneNumbers_Number = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._number";
            public static string InvolvedParty_EmailAddresses = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._emailAddresses";
            public static string InvolvedParty_IDNumber = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._IDNumber";
            /// <summary>
            /// _defaultPhoneNumber is a single plain field of the client, separate from the
            /// _phoneNumbers link; no path here ties the default to an entry in that collection.
            /// </summary>
            public static string InvolvedParty_DefaultPhoneNumber = "_involvedParty[ClientBaseRefType]._objData[ClientBaseType]._defaultPhoneNumber";
            /// <summary>
            /// A UserRefType block with 35 constants, so unlike ResponsibleEmployee it exposes user
            /// fields such as _fullName and _EMail. Its suffixes match the creator block member for
            /// member; CoResponsibleEmployees_FullName and CreatedBy_FullName differ only in the
            /// first segment.
            /// </summary>
            public static string CoResponsibleEmployees_RefID = "_coResponsibleEmployees[UserRefType]._ID";
            public static string CoResponsibleEmployees_ReferenceCount = "_coResponsibleEmployees[UserRefType]._objData[UserType]._referenceCount";
            public static string CoResponsibleEmployees_ID = "_coResponsibleEmployees[UserRefType]._objData[UserType]._ID";
            public static string CoResponsibleEmployees_CreationDate = "_coResponsibleEmployees[UserRefType]._objData[UserType]._creationDate";
            public static string CoResponsibleEmployees_ModifiedDate = "_coResponsibleEmployees[UserRefType]._objData[UserType]._modifiedDate";
            public static string CoResponsibleEmployees_DeletedDate = "_coResponsibleEmployees[UserRefType]._objData[UserType]._deletedDate";
            public static string CoResponsibleEmployees_Subject = "_coResponsibleEmployees[UserRefType]._objData[UserType]._subject";
            public static string CoResponsibleEmployees_MarkedForDelete = "_coResponsibleEmployees[UserRefType]._objData[UserType]._markedForDelete";
            public static string CoResponsibleEmployees_Hidden = "_coResponsibleEmployees[UserRefType]._objData[UserType]._hidden";
            public static string CoResponsibleEmployees_CheckedOutStatus = "_coResponsibleEmployees[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string CoResponsibleEmployees_CheckedOutDate = "_coResponsibleEmployees[UserRefType]._objData[UserType]._checkedOutDate";
            public static string CoResponsibleEmployees_CheckedOutComment = "_coResponsibleEmployees[UserRefType]._objData[UserType]._checkedOutComment";
            public static string CoResponsibleEmployees_AttachmentNames = "_coResponsibleEmployees[UserRefType]._objData[UserType]._attachmentNames";
            public static string CoResponsibleEmployees_Visible = "_coResponsibleEmployees[UserRefType]._objData[UserType]._visible";
            public static string CoResponsibleEmployees_Deletable = "_coResponsibleEmployees[UserRefType]._objData[UserType]._deletable";
            public static string CoResponsibleEmployees_ExternalID = "_coResponsibleEmployees[UserRefType]._objData[UserType]._externalID";
            public static string CoResponsibleEmployees_FullName = "_coResponsibleEmployees[UserRefType]._objData[UserType]._fullName";
            public static string CoResponsibleEmployees_LoginName = "_coResponsibleEmployees[UserRefType]._objData[UserType]._loginName";
            public static string CoResponsibleEmployees_Password = "_coResponsibleEmployees[UserRefType]._objData[UserType]._password";
            public static string CoResponsibleEmployees_JobTitle = "_coResponsibleEmployees[UserRefType]._objData[UserType]._jobTitle";
            public static string CoResponsibleEmployees_EMail = "_coResponsibleEmployees[UserRefType]._objData[UserType]._EMail";
            public static string CoResponsibleEmployees_EMailServer = "_coResponsibleEmployees[UserRefType]._objData[UserType]._EMailServer";
            public static string CoResponsibleEmployees_EMailDatabase = "_coResponsibleEmployees[UserRefType]._objData[UserType]._EMailDatabase";
            public static string CoResponsibleEmployees_EMailUsername = "_coResponsibleEmployees[UserRefType]._objData[UserType]._EMailUsername";
            public static string CoResponsibleEmployees_EMailPassword = "_coResponsibleEmployees[UserRefType]._objData[UserType]._EMailPassword";
            public static string CoResponsibleEmployees_EMailReplyTo = "_coResponsibleEmployees[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string CoResponsibleEmployees_EMailSignature = "_coResponsibleEmployees[UserRefType]._objData[UserType]._EMailSignature";
            public static string CoResponsibleEmployees_CalendarServer = "_coResponsibleEmployees[UserRefType]._objData[UserType]._calendarServer";
            public static string CoResponsibleEmployees_CalendarUsername = "_coResponsibleEmployees[UserRefType]._objData[UserType]._calendarUsername";
            public static string CoResponsibleEmployees_CalendarPassword = "_coResponsibleEmployees[UserRefType]._objData[UserType]._calendarPassword";
            public static string CoResponsibleEmployees_TimeZone = "_coResponsibleEmployees[UserRefType]._objData[UserType]._timeZone";
            public static string CoResponsibleEmployees_Title = "_coResponsibleEmployees[UserRefType]._objData[UserType]._title";
            public static string CoResponsibleEmployees_EmailSignature = "_coResponsibleEmployees[UserRefType]._objData[UserType]._emailSignature";
            public static string CoResponsibleEmployees_IsAway = "_coResponsibleEmployees[UserRefType]._objData[UserType]._isAway";
            public static string CoResponsibleEmployees_SecurityClearanceIDs = "_coResponsibleEmployees[UserRefType]._objData[UserType]._securityClearanceIDs";
            /// <summary>
            /// Single-segment case field between the co-responsible block and Priority; like Body,
            /// it has no inner structure in any path.
            /// </summary>
            public static string Instructions = "_instructions";
            /// <summary>
            /// Same six-constant ListValue layout as Status; only the first segment changes. For
            /// example, Priority_Alias is
            /// _priority[ListValueRefType]._objData[ListValueType]._alias. Priority_Status ends in
            /// the same _status segment as Status_Status but reads the priority value's field.
            /// </summary>
            public static string Priority_RefID = "_priority[ListValueRefType]._ID";
            public static string Priority_ReferenceCount = "_priority[ListValueRefType]._objData[ListValueType]._referenceCount";
            public static string Priority_Name = "_priority[ListValueRefType]._objData[ListValueType]._name";
            public static string Priority_ID = "_priority[ListValueRefType]._objData[ListValueType]._ID";
            public static string Priority_Alias = "_priority[ListValueRefType]._objData[ListValueType]._alias";
            public static string Priority_Status = "_priority[ListValueRefType]._objData[ListValueType]._status";
            /// <summary>
            /// Case-only single-segment date; ClientBase has Deadline and StartDate but no
            /// completion-date member.
            /// </summary>
            public static string CompletionDate = "_completionDate";
            /// <summary>
            /// Link typed FileplanRefType and FileplanType, with a lower-case p in the bracketed
            /// names although the member names use FilePlan; the literal's spelling is what the
            /// path carries. It has 24 constants: RefID, 14 common fields to _deletable, the same
            /// eight fields as the category link, and one extra, _keyword.
            /// </summary>
            public static string FilePlanLocation_RefID = "_filePlanLocation[FileplanRefType]._ID";
            public static string FilePlanLocation_ReferenceCount = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._referenceCount";
            public static string FilePlanLocation_ID = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._ID";
            public static string FilePlanLocation_CreationDate = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._creationDate";
            public static string FilePlanLocation_ModifiedDate = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._modifiedDate";
            public static string FilePlanLocation_DeletedDate = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._deletedDate";
            public static string FilePlanLocation_Subject = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._subject";
            public static string FilePlanLocation_MarkedForDelete = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._markedForDelete";
            public static string FilePlanLocation_Hidden = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._hidden";
            public static string FilePlanLocation_CheckedOutStatus = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._checkedOutStatus";
            public static string FilePlanLocation_CheckedOutDate = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._checkedOutDate";
            public static string FilePlanLocation_CheckedOutComment = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._checkedOutComment";
            public static string FilePlanLocation_AttachmentNames = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._attachmentNames";
            public static string FilePlanLocation_Visible = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._visible";
            public static string FilePlanLocation_Deletable = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._deletable";
            public static string FilePlanLocation_Key = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._key";
            public static string FilePlanLocation_ParentID = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._parentID";
            public static string FilePlanLocation_Number = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._number";
            public static string FilePlanLocation_Alias = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._alias";
            public static string FilePlanLocation_UseNumber = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._useNumber";
            public static string FilePlanLocation_Icon = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._icon";
            public static string FilePlanLocation_Default = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._default";
            public static string FilePlanLocation_Description = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._description";
            /// <summary>
            /// Singular _keyword, found only on the file-plan record; the case's own field is the
            /// plural _keywords. They are different segments and one cannot stand in for the other.
            /// </summary>
            public static string FilePlanLocation_Keyword = "_filePlanLocation[FileplanRefType]._objData[FileplanType]._keyword";
        }

        /// <summary>
        /// 188 constants: the 162-member common set, then 18 members shared with ConfigDocument and
        /// ExternalDocumentTemplate (Visible, a 16-member OrganizationUnit block, Deletable), then
        /// eight category fields. Those eight end segments are the ones Case.Category_ and
        /// ClientBase.Groups_ reach through a CategoryRefType link. Renaming, say, _alias on
        /// categories therefore touches all three places.
        /// </summary>
        public class Category
        {
            private Category() { }

            /// <summary>
            /// Same literal as Case.ReferenceCount. A string value carries no record kind, so
            /// FilterProperties.Category.ReferenceCount == FilterProperties.Case.ReferenceCount is
            /// true. Handing one class's member to a query for another kind is not caught by the
            /// compiler.
            /// </summary>
            public static string ReferenceCount = "_referenceCount";
            public static string ID = "_ID";
            /// <summary>
            /// Creator block identical in names and literals to the one in Case. Because the
            /// literals are repeated rather than shared, editing the Case copy leaves this one
            /// unchanged.
            /// </summary>
            public static string CreatedBy_RefID = "_createdBy[UserRefType]._ID";
            public static string CreatedBy_ReferenceCount = "_createdBy[UserRefType]._objData[UserType]._referenceCount";
            public static string CreatedBy_ID = "_createdBy[UserRefType]._objData[UserType]._ID";
            public static string CreatedBy_CreationDate = "_createdBy[UserRefType]._objData[UserType]._creationDate";
            public static string CreatedBy_ModifiedDate = "_createdBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string CreatedBy_DeletedDate = "_createdBy[UserRefType]._objData[UserType]._deletedDate";
            public static string CreatedBy_Subject = "_createdBy[UserRefType]._objData[UserType]._subject";
            public static string CreatedBy_MarkedForDelete = "_createdBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string CreatedBy_Hidden = "_createdBy[UserRefType]._objData[UserType]._hidden";
            public static string CreatedBy_CheckedOutStatus = "_createdBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string CreatedBy_CheckedOutDate = "_createdBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string CreatedBy_CheckedOutComment = "_createdBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string CreatedBy_AttachmentNames = "_createdBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string CreatedBy_Visible = "_createdBy[UserRefType]._objData[UserType]._visible";
            public static string CreatedBy_Deletable = "_createdBy[UserRefType]._objData[UserType]._deletable";
            public static string CreatedBy_ExternalID = "_createdBy[UserRefType]._objData[UserType]._externalID";
            public static string CreatedBy_FullName = "_createdBy[UserRefType]._objData[UserType]._fullName";
            public static string CreatedBy_LoginName = "_createdBy[UserRefType]._objData[UserType]._loginName";
            public static string CreatedBy_Password = "_createdBy[UserRefType]._objData[UserType]._password";
            public static string CreatedBy_JobTitle = "_createdBy[UserRefType]._objData[UserType]._jobTitle";
            public static string CreatedBy_EMail = "_createdBy[UserRefType]._objData[UserType]._EMail";
            public static string CreatedBy_EMailServer = "_createdBy[UserRefType]._objData[UserType]._EMailServer";
            public static string CreatedBy_EMailDatabase = "_createdBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string CreatedBy_EMailUsername = "_createdBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string CreatedBy_EMailPassword = "_createdBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string CreatedBy_EMailReplyTo = "_createdBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string CreatedBy_EMailSignature = "_createdBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string CreatedBy_CalendarServer = "_createdBy[UserRefType]._objData[UserType]._calendarServer";
            public static string CreatedBy_CalendarUsername = "_createdBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string CreatedBy_CalendarPassword = "_createdBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string CreatedBy_TimeZone = "_createdBy[UserRefType]._objData[UserType]._timeZone";
            public static string CreatedBy_Title = "_createdBy[UserRefType]._objData[UserType]._title";
            public static string CreatedBy_EmailSignature = "_createdBy[UserRefType]._objData[UserType]._emailSignature";
            public static string CreatedBy_IsAway = "_createdBy[UserRefType]._objData[UserType]._isAway";
            public static string CreatedBy_SecurityClearanceIDs = "_createdBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string CreationDate = "_creationDate";
            /// <summary>
            /// Modifier block, again a literal copy. Its 35 members line up with Case.ModifiedBy_
            /// one for one, which is the way to check that the two copies still agree.
            /// </summary>
            public static string ModifiedBy_RefID = "_modifiedBy[UserRefType]._ID";
            public static string ModifiedBy_ReferenceCount = "_modifiedBy[UserRefType]._objData[UserType]._referenceCount";
            public static string ModifiedBy_ID = "_modifiedBy[UserRefType]._objData[UserType]._ID";
            public static string ModifiedBy_CreationDate = "_modifiedBy[UserRefType]._objData[UserType]._creationDate";
            public static string ModifiedBy_ModifiedDate = "_modifiedBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string ModifiedBy_DeletedDate = "_modifiedBy[UserRefType]._objData[UserType]._deletedDate";
            public static string ModifiedBy_Subject = "_modifiedBy[UserRefType]._objData[UserType]._subject";
            public static string ModifiedBy_MarkedForDelete = "_modifiedBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string ModifiedBy_Hidden = "_modifiedBy[UserRefType]._objData[UserType]._hidden";
            public static string ModifiedBy_CheckedOutStatus = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string ModifiedBy_CheckedOutDate = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string ModifiedBy_CheckedOutComment = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string ModifiedBy_AttachmentNames = "_modifiedBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string ModifiedBy_Visible = "_modifiedBy[UserRefType]._objData[UserType]._visible";
            public static string ModifiedBy_Deletable = "_modifiedBy[UserRefType]._objData[UserType]._deletable";
            public static string ModifiedBy_ExternalID = "_modifiedBy[UserRefType]._objData[UserType]._externalID";
            public static string ModifiedBy_FullName = "_modifiedBy[UserRefType]._objData[UserType]._fullName";
            public static string ModifiedBy_LoginName = "_modifiedBy[UserRefType]._objData[UserType]._loginName";
            public static string ModifiedBy_Password = "_modifiedBy[UserRefType]._objData[UserType]._password";
            public static string ModifiedBy_JobTitle = "_modifiedBy[UserRefType]._objData[UserType]._jobTitle";
            public static string ModifiedBy_EMail = "_modifiedBy[UserRefType]._objData[UserType]._EMail";
            public static string ModifiedBy_EMailServer = "_modifiedBy[UserRefType]._objData[UserType]._EMailServer";
            public static string ModifiedBy_EMailDatabase = "_modifiedBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string ModifiedBy_EMailUsername = "_modifiedBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string ModifiedBy_EMailPassword = "_modifiedBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string ModifiedBy_EMailReplyTo = "_modifiedBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string ModifiedBy_EMailSignature = "_modifiedBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string ModifiedBy_CalendarServer = "_modifiedBy[UserRefType]._objData[UserType]._calendarServer";
            public static string ModifiedBy_CalendarUsername = "_modifiedBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string ModifiedBy_CalendarPassword = "_modifiedBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string ModifiedBy_TimeZone = "_modifiedBy[UserRefType]._objData[UserType]._timeZone";
            public static string ModifiedBy_Title = "_modifiedBy[UserRefType]._objData[UserType]._title";
            public static string ModifiedBy_EmailSignature = "_modifiedBy[UserRefType]._objData[UserType]._emailSignature";
            public static string ModifiedBy_IsAway = "_modifiedBy[UserRefType]._objData[UserType]._isAway";
            public static string ModifiedBy_SecurityClearanceIDs = "_modifiedBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string ModifiedDate = "_modifiedDate";
            /// <summary>
            /// Deleter block, copied like the two above. The four audit user blocks together make
            /// up 140 of this class's 188 constants.
            /// </summary>
            public static string DeletedBy_RefID = "_deletedBy[UserRefType]._ID";
            public static string DeletedBy_ReferenceCount = "_deletedBy[UserRefType]._objData[UserType]._referenceCount";
            public static string DeletedBy_ID = "_deletedBy[UserRefType]._objData[UserType]._ID";
            public static string DeletedBy_CreationDate = "_deletedBy[UserRefType]._objData[UserType]._creationDate";
            public static string DeletedBy_ModifiedDate = "_deletedBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string DeletedBy_DeletedDate = "_deletedBy[UserRefType]._objData[UserType]._deletedDate";
            public static string DeletedBy_Subject = "_deletedBy[UserRefType]._objData[UserType]._subject";
            public static string DeletedBy_MarkedForDelete = "_deletedBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string DeletedBy_Hidden = "_deletedBy[UserRefType]._objData[UserType]._hidden";
            public static string DeletedBy_CheckedOutStatus = "_deletedBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string DeletedBy_CheckedOutDate = "_deletedBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string DeletedBy_CheckedOutComment = "_deletedBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string DeletedBy_AttachmentNames = "_deletedBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string DeletedBy_Visible = "_deletedBy[UserRefType]._objData[UserType]._visible";
            public static string DeletedBy_Deletable = "_deletedBy[UserRefType]._objData[UserType]._deletable";
            public static string DeletedBy_ExternalID = "_deletedBy[UserRefType]._objData[UserType]._externalID";
            public static string DeletedBy_FullName = "_deletedBy[UserRefType]._objData[UserType]._fullName";
            public static string DeletedBy_LoginName = "_deletedBy[UserRefType]._objData[UserType]._loginName";
            public static string DeletedBy_Password = "_deletedBy[UserRefType]._objData[UserType]._password";
            public static string DeletedBy_JobTitle = "_deletedBy[UserRefType]._objData[UserType]._jobTitle";
            public static string DeletedBy_EMail = "_deletedBy[UserRefType]._objData[UserType]._EMail";
            public static string DeletedBy_EMailServer = "_deletedBy[UserRefType]._objData[UserType]._EMailServer";
            public static string DeletedBy_EMailDatabase = "_deletedBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string DeletedBy_EMailUsername = "_deletedBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string DeletedBy_EMailPassword = "_deletedBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string DeletedBy_EMailReplyTo = "_deletedBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string DeletedBy_EMailSignature = "_deletedBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string DeletedBy_CalendarServer = "_deletedBy[UserRefType]._objData[UserType]._calendarServer";
            public static string DeletedBy_CalendarUsername = "_deletedBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string DeletedBy_CalendarPassword = "_deletedBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string DeletedBy_TimeZone = "_deletedBy[UserRefType]._objData[UserType]._timeZone";
            public static string DeletedBy_Title = "_deletedBy[UserRefType]._objData[UserType]._title";
            public static string DeletedBy_EmailSignature = "_deletedBy[UserRefType]._objData[UserType]._emailSignature";
            public static string DeletedBy_IsAway = "_deletedBy[UserRefType]._objData[UserType]._isAway";
            public static string DeletedBy_SecurityClearanceIDs = "_deletedBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string DeletedDate = "_deletedDate";
            public static string Subject = "_subject";
            /// <summary>
            /// The collection and shell paths from here to ObjectShell_CurrentUserAccess repeat the
            /// Case versions exactly; none of them is specific to categories.
            /// </summary>
            public static string MetaDataEntries_ReferenceCount = "_metaDataEntries[MetaDataType]._referenceCount";
            public static string MetaDataEntries_Name = "_metaDataEntries[MetaDataType]._name";
            public static string MetaDataEntries_ID = "_metaDataEntries[MetaDataType]._ID";
            public static string MetaDataEntries_Value = "_metaDataEntries[MetaDataType]._value";
            public static string MetaDataEntries_ValueType = "_metaDataEntries[MetaDataType]._valueType";
            public static string ACLEntries_UserType = "_ACLEntries[ACLType]._userType";
            public static string ACLEntries_AccessMask = "_ACLEntries[ACLType]._accessMask";
            public static string HistoryEntries_CreationDate = "_historyEntries[HistoryType]._creationDate";
            public static string HistoryEntries_Comment = "_historyEntries[HistoryType]._comment";
            public static string MarkedForDelete = "_markedForDelete";
            public static string Hidden = "_hidden";
            public static string ObjectShell_CurrentUserAccess = "_objectShell[ObjectShellType]._currentUserAccess";
            public static string CheckedOutStatus = "_checkedOutStatus";
            public static string CheckedOutBy_RefID = "_checkedOutBy[UserRefType]._ID";
            public static string CheckedOutBy_ReferenceCount = "_checkedOutBy[UserRefType]._objData[UserType]._referenceCount";
            public static string CheckedOutBy_ID = "_checkedOutBy[UserRefType]._objData[UserType]._ID";
            public static string CheckedOutBy_CreationDate = "_checkedOutBy[UserRefType]._objData[UserType]._creationDate";
            public static string CheckedOutBy_ModifiedDate = "_checkedOutBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string CheckedOutBy_DeletedDate = "_checkedOutBy[UserRefType]._objData[UserType]._deletedDate";
            public static string CheckedOutBy_Subject = "_checkedOutBy[UserRefType]._objData[UserType]._subject";
            public static string CheckedOutBy_MarkedForDelete = "_checkedOutBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string CheckedOutBy_Hidden = "_checkedOutBy[UserRefType]._objData[UserType]._hidden";
            public static string CheckedOutBy_CheckedOutStatus = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string CheckedOutBy_CheckedOutDate = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string CheckedOutBy_CheckedOutComment = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string CheckedOutBy_AttachmentNames = "_checkedOutBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string CheckedOutBy_Visible = "_checkedOutBy[UserRefType]._objData[UserType]._visible";
            public static string CheckedOutBy_Deletable = "_checkedOutBy[UserRefType]._objData[UserType]._deletable";
            public static string CheckedOutBy_ExternalID = "_checkedOutBy[UserRefType]._objData[UserType]._externalID";
            public static string CheckedOutBy_FullName = "_checkedOutBy[UserRefType]._objData[UserType]._fullName";
            public static string CheckedOutBy_LoginName = "_checkedOutBy[UserRefType]._objData[UserType]._loginName";
            public static string CheckedOutBy_Password = "_checkedOutBy[UserRefType]._objData[UserType]._password";
            public static string CheckedOutBy_JobTitle = "_checkedOutBy[UserRefType]._objData[UserType]._jobTitle";
            public static string CheckedOutBy_EMail = "_checkedOutBy[UserRefType]._objData[UserType]._EMail";
            public static string CheckedOutBy_EMailServer = "_checkedOutBy[UserRefType]._objData[UserType]._EMailServer";
            public static string CheckedOutBy_EMailDatabase = "_checkedOutBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string CheckedOutBy_EMailUsername = "_checkedOutBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string CheckedOutBy_EMailPassword = "_checkedOutBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string CheckedOutBy_EMailReplyTo = "_checkedOutBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string CheckedOutBy_EMailSignature = "_checkedOutBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string CheckedOutBy_CalendarServer = "_checkedOutBy[UserRefType]._objData[UserType]._calendarServer";
            public static string CheckedOutBy_CalendarUsername = "_checkedOutBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string CheckedOutBy_CalendarPassword = "_checkedOutBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string CheckedOutBy_TimeZone = "_checkedOutBy[UserRefType]._objData[UserType]._timeZone";
            public static string CheckedOutBy_Title = "_checkedOutBy[UserRefType]._objData[UserType]._title";
            public static string CheckedOutBy_EmailSignature = "_checkedOutBy[UserRefType]._objData[UserType]._emailSignature";
            public static string CheckedOutBy_IsAway = "_checkedOutBy[UserRefType]._objData[UserType]._isAway";
            public static string CheckedOutBy_SecurityClearanceIDs = "_checkedOutBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string CheckedOutDate = "_checkedOutDate";
            public static string CheckedOutComment = "_checkedOutComment";
            public static string AttachmentNames = "_attachmentNames";
            /// <summary>
            /// First member after the common set in the three document-style classes. Here _visible
            /// is a one-segment field of the category itself, whereas Case reaches _visible only
            /// through links such as OrganizationUnit_Visible.
            /// </summary>
            public static string Visible = "_visible";
            /// <summary>
            /// Organisation-unit block identical to the one in Case (16 constants). In Case it
            /// follows Subscribers; here it sits between Visible and Deletable. Member names and
            /// literals are unchanged, so a member's position in the class has no effect on its
            /// path.
            /// </summary>
            public static string OrganizationUnit_RefID = "_organizationUnit[ACLDocumentRefType]._ID";
            public static string OrganizationUnit_ReferenceCount = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._referenceCount";
            public static string OrganizationUnit_ID = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._ID";
            public static string OrganizationUnit_CreationDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._creationDate";
            public static string OrganizationUnit_ModifiedDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._modifiedDate";
            public static string OrganizationUnit_DeletedDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._deletedDate";
            public static string OrganizationUnit_Subject = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._subject";
            public static string OrganizationUnit_MarkedForDelete = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._markedForDelete";
            public static string OrganizationUnit_Hidden = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._hidden";
            public static string OrganizationUnit_CheckedOutStatus = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutStatus";
            public static string OrganizationUnit_CheckedOutDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutDate";
            public static string OrganizationUnit_CheckedOutComment = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutComment";
            public static string OrganizationUnit_AttachmentNames = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._attachmentNames";
            public static string OrganizationUnit_Visible = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._visible";
            public static string OrganizationUnit_Deletable = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._deletable";
            public static string OrganizationUnit_ExternalID = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._externalID";
            /// <summary>
            /// Closes the 18-member run shared with ConfigDocument and ExternalDocumentTemplate;
            /// everything after this is category-specific.
            /// </summary>
            public static string Deletable = "_deletable";
            /// <summary>
            /// First of the eight category fields, all single segments. Case.Category_Key and
            /// ClientBase.Groups_Key end in this same _key, reached through a link instead.
            /// </summary>
            public static string Key = "_key";
            /// <summary>
            /// A plain field with no bracketed type, so the path stops here; nothing in this class
            /// steps from a category to another category record.
            /// </summary>
            public static string ParentID = "_parentID";
            /// <summary>
            /// _number and _useNumber are separate fields that the constants do not relate. The
            /// same _number segment also ends the phone-number paths in ClientBase, where it
            /// belongs to PhoneNumberType.
            /// </summary>
            public static string Number = "_number";
            public static string Alias = "_alias";
            public static string UseNumber = "_useNumber";
            public static string Icon = "_icon";
            /// <summary>
            /// The member is named Default with a capital D, which C# allows alongside the
            /// lower-case keyword default. Its segment is _default, also used by
            /// ClientBase.AccountManagers_Default for a different record type.
            /// </summary>
            public static string Default = "_default";
            /// <summary>
            /// _description also ends ExternalDocumentTemplate.Description and
            /// Case.CaseTemplate_Description: the same text on different records, told apart only
            /// by the prefix or the class the caller goes through.
            /// </summary>
            public static string Description = "_description";
        }

        /// <summary>
        /// 237 constants: the common 162, the 18 document-style members, then template-specific
        /// ones. Those are Description, Versioned, a Versions block linking to records of this same
        /// kind, a CurrentVersion block, NumberOfVersions, IsShortcut, and three list-value links
        /// (FormType, Type, ClassName). It is the only class here with a link back to its own
        /// record type.
        /// </summary>
        public class ExternalDocumentTemplate
        {
            private ExternalDocumentTemplate() { }

            public static string ReferenceCount = "_referenceCount";
            public static string ID = "_ID";
            public static string CreatedBy_RefID = "_createdBy[UserRefType]._ID";
            public static string CreatedBy_ReferenceCount = "_createdBy[UserRefType]._objData[UserType]._referenceCount";
            public static string CreatedBy_ID = "_createdBy[UserRefType]._objData[UserType]._ID";
            public static string CreatedBy_CreationDate = "_createdBy[UserRefType]._objData[UserType]._creationDate";
            public static string CreatedBy_ModifiedDate = "_createdBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string CreatedBy_DeletedDate = "_createdBy[UserRefType]._objData[UserType]._deletedDate";
            public static string CreatedBy_Subject = "_createdBy[UserRefType]._objData[UserType]._subject";
            public static string CreatedBy_MarkedForDelete = "_createdBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string CreatedBy_Hidden = "_createdBy[UserRefType]._objData[UserType]._hidden";
            public static string CreatedBy_CheckedOutStatus = "_createdBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string CreatedBy_CheckedOutDate = "_createdBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string CreatedBy_CheckedOutComment = "_createdBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string CreatedBy_AttachmentNames = "_createdBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string CreatedBy_Visible = "_createdBy[UserRefType]._objData[UserType]._visible";
            public static string CreatedBy_Deletable = "_createdBy[UserRefType]._objData[UserType]._deletable";
            public static string CreatedBy_ExternalID = "_createdBy[UserRefType]._objData[UserType]._externalID";
            public static string CreatedBy_FullName = "_createdBy[UserRefType]._objData[UserType]._fullName";
            public static string CreatedBy_LoginName = "_createdBy[UserRefType]._objData[UserType]._loginName";
            public static string CreatedBy_Password = "_createdBy[UserRefType]._objData[UserType]._password";
            public static string CreatedBy_JobTitle = "_createdBy[UserRefType]._objData[UserType]._jobTitle";
            public static string CreatedBy_EMail = "_createdBy[UserRefType]._objData[UserType]._EMail";
            public static string CreatedBy_EMailServer = "_createdBy[UserRefType]._objData[UserType]._EMailServer";
            public static string CreatedBy_EMailDatabase = "_createdBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string CreatedBy_EMailUsername = "_createdBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string CreatedBy_EMailPassword = "_createdBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string CreatedBy_EMailReplyTo = "_createdBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string CreatedBy_EMailSignature = "_createdBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string CreatedBy_CalendarServer = "_createdBy[UserRefType]._objData[UserType]._calendarServer";
            public static string CreatedBy_CalendarUsername = "_createdBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string CreatedBy_CalendarPassword = "_createdBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string CreatedBy_TimeZone = "_createdBy[UserRefType]._objData[UserType]._timeZone";
            public static string CreatedBy_Title = "_createdBy[UserRefType]._objData[UserType]._title";
            public static string CreatedBy_EmailSignature = "_createdBy[UserRefType]._objData[UserType]._emailSignature";
            public static string CreatedBy_IsAway = "_createdBy[UserRefType]._objData[UserType]._isAway";
            public static string CreatedBy_SecurityClearanceIDs = "_createdBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string CreationDate = "_creationDate";
            public static string ModifiedBy_RefID = "_modifiedBy[UserRefType]._ID";
            public static string ModifiedBy_ReferenceCount = "_modifiedBy[UserRefType]._objData[UserType]._referenceCount";
            public static string ModifiedBy_ID = "_modifiedBy[UserRefType]._objData[UserType]._ID";
            public static string ModifiedBy_CreationDate = "_modifiedBy[UserRefType]._objData[UserType]._creationDate";
            public static string ModifiedBy_ModifiedDate = "_modifiedBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string ModifiedBy_DeletedDate = "_modifiedBy[UserRefType]._objData[UserType]._deletedDate";
            public static string ModifiedBy_Subject = "_modifiedBy[UserRefType]._objData[UserType]._subject";
            public static string ModifiedBy_MarkedForDelete = "_modifiedBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string ModifiedBy_Hidden = "_modifiedBy[UserRefType]._objData[UserType]._hidden";
            public static string ModifiedBy_CheckedOutStatus = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string ModifiedBy_CheckedOutDate = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string ModifiedBy_CheckedOutComment = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string ModifiedBy_AttachmentNames = "_modifiedBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string ModifiedBy_Visible = "_modifiedBy[UserRefType]._objData[UserType]._visible";
            public static string ModifiedBy_Deletable = "_modifiedBy[UserRefType]._objData[UserType]._deletable";
            public static string ModifiedBy_ExternalID = "_modifiedBy[UserRefType]._objData[UserType]._externalID";
            public static string ModifiedBy_FullName = "_modifiedBy[UserRefType]._objData[UserType]._fullName";
            public static string ModifiedBy_LoginName = "_modifiedBy[UserRefType]._objData[UserType]._loginName";
            public static string ModifiedBy_Password = "_modifiedBy[UserRefType]._objData[UserType]._password";
            public static string ModifiedBy_JobTitle = "_modifiedBy[UserRefType]._objData[UserType]._jobTitle";
            public static string ModifiedBy_EMail = "_modifiedBy[UserRefType]._objData[UserType]._EMail";
            public static string ModifiedBy_EMailServer = "_modifiedBy[UserRefType]._objData[UserType]._EMailServer";
            public static string ModifiedBy_EMailDatabase = "_modifiedBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string ModifiedBy_EMailUsername = "_modifiedBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string ModifiedBy_EMailPassword = "_modifiedBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string ModifiedBy_EMailReplyTo = "_modifiedBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string ModifiedBy_EMailSignature = "_modifiedBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string ModifiedBy_CalendarServer = "_modifiedBy[UserRefType]._objData[UserType]._calendarServer";
            public static string ModifiedBy_CalendarUsername = "_modifiedBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string ModifiedBy_CalendarPassword = "_modifiedBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string ModifiedBy_TimeZone = "_modifiedBy[UserRefType]._objData[UserType]._timeZone";
            public static string ModifiedBy_Title = "_modifiedBy[UserRefType]._objData[UserType]._title";
            public static string ModifiedBy_EmailSignature = "_modifiedBy[UserRefType]._objData[UserType]._emailSignature";
            public static string ModifiedBy_IsAway = "_modifiedBy[UserRefType]._objData[UserType]._isAway";
            public static string ModifiedBy_SecurityClearanceIDs = "_modifiedBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string ModifiedDate = "_modifiedDate";
            public static string DeletedBy_RefID = "_deletedBy[UserRefType]._ID";
            public static string DeletedBy_ReferenceCount = "_deletedBy[UserRefType]._objData[UserType]._referenceCount";
            public static string DeletedBy_ID = "_deletedBy[UserRefType]._objData[UserType]._ID";
            public static string DeletedBy_CreationDate = "_deletedBy[UserRefType]._objData[UserType]._creationDate";
            public static string DeletedBy_ModifiedDate = "_deletedBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string DeletedBy_DeletedDate = "_deletedBy[UserRefType]._objData[UserType]._deletedDate";
            public static string DeletedBy_Subject = "_deletedBy[UserRefType]._objData[UserType]._subject";
            public static string DeletedBy_MarkedForDelete = "_deletedBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string DeletedBy_Hidden = "_deletedBy[UserRefType]._objData[UserType]._hidden";
            public static string DeletedBy_CheckedOutStatus = "_deletedBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string DeletedBy_CheckedOutDate = "_deletedBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string DeletedBy_CheckedOutComment = "_deletedBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string DeletedBy_AttachmentNames = "_deletedBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string DeletedBy_Visible = "_deletedBy[UserRefType]._objData[UserType]._visible";
            public static string DeletedBy_Deletable = "_deletedBy[UserRefType]._objData[UserType]._deletable";
            public static string DeletedBy_ExternalID = "_deletedBy[UserRefType]._objData[UserType]._externalID";
            public static string DeletedBy_FullName = "_deletedBy[UserRefType]._objData[UserType]._fullName";
            public static string DeletedBy_LoginName = "_deletedBy[UserRefType]._objData[UserType]._loginName";
            public static string DeletedBy_Password = "_deletedBy[UserRefType]._objData[UserType]._password";
            public static string DeletedBy_JobTitle = "_deletedBy[UserRefType]._objData[UserType]._jobTitle";
            public static string DeletedBy_EMail = "_deletedBy[UserRefType]._objData[UserType]._EMail";
            public static string DeletedBy_EMailServer = "_deletedBy[UserRefType]._objData[UserType]._EMailServer";
            public static string DeletedBy_EMailDatabase = "_deletedBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string DeletedBy_EMailUsername = "_deletedBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string DeletedBy_EMailPassword = "_deletedBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string DeletedBy_EMailReplyTo = "_deletedBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string DeletedBy_EMailSignature = "_deletedBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string DeletedBy_CalendarServer = "_deletedBy[UserRefType]._objData[UserType]._calendarServer";
            public static string DeletedBy_CalendarUsername = "_deletedBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string DeletedBy_CalendarPassword = "_deletedBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string DeletedBy_TimeZone = "_deletedBy[UserRefType]._objData[UserType]._timeZone";
            public static string DeletedBy_Title = "_deletedBy[UserRefType]._objData[UserType]._title";
            public static string DeletedBy_EmailSignature = "_deletedBy[UserRefType]._objData[UserType]._emailSignature";
            public static string DeletedBy_IsAway = "_deletedBy[UserRefType]._objData[UserType]._isAway";
            public static string DeletedBy_SecurityClearanceIDs = "_deletedBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string DeletedDate = "_deletedDate";
            public static string Subject = "_subject";
            public static string MetaDataEntries_ReferenceCount = "_metaDataEntries[MetaDataType]._referenceCount";
            public static string MetaDataEntries_Name = "_metaDataEntries[MetaDataType]._name";
            public static string MetaDataEntries_ID = "_metaDataEntries[MetaDataType]._ID";
            public static string MetaDataEntries_Value = "_metaDataEntries[MetaDataType]._value";
            public static string MetaDataEntries_ValueType = "_metaDataEntries[MetaDataType]._valueType";
            public static string ACLEntries_UserType = "_ACLEntries[ACLType]._userType";
            public static string ACLEntries_AccessMask = "_ACLEntries[ACLType]._accessMask";
            public static string HistoryEntries_CreationDate = "_historyEntries[HistoryType]._creationDate";
            public static string HistoryEntries_Comment = "_historyEntries[HistoryType]._comment";
            public static string MarkedForDelete = "_markedForDelete";
            public static string Hidden = "_hidden";
            public static string ObjectShell_CurrentUserAccess = "_objectShell[ObjectShellType]._currentUserAccess";
            public static string CheckedOutStatus = "_checkedOutStatus";
            public static string CheckedOutBy_RefID = "_checkedOutBy[UserRefType]._ID";
            public static string CheckedOutBy_ReferenceCount = "_checkedOutBy[UserRefType]._objData[UserType]._referenceCount";
            public static string CheckedOutBy_ID = "_checkedOutBy[UserRefType]._objData[UserType]._ID";
            public static string CheckedOutBy_CreationDate = "_checkedOutBy[UserRefType]._objData[UserType]._creationDate";
            public static string CheckedOutBy_ModifiedDate = "_checkedOutBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string CheckedOutBy_DeletedDate = "_checkedOutBy[UserRefType]._objData[UserType]._deletedDate";
            public static string CheckedOutBy_Subject = "_checkedOutBy[UserRefType]._objData[UserType]._subject";
            public static string CheckedOutBy_MarkedForDelete = "_checkedOutBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string CheckedOutBy_Hidden = "_checkedOutBy[UserRefType]._objData[UserType]._hidden";
            public static string CheckedOutBy_CheckedOutStatus = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string CheckedOutBy_CheckedOutDate = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string CheckedOutBy_CheckedOutComment = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string CheckedOutBy_AttachmentNames = "_checkedOutBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string CheckedOutBy_Visible = "_checkedOutBy[UserRefType]._objData[UserType]._visible";
            public static string CheckedOutBy_Deletable = "_checkedOutBy[UserRefType]._objData[UserType]._deletable";
            public static string CheckedOutBy_ExternalID = "_checkedOutBy[UserRefType]._objData[UserType]._externalID";
            public static string CheckedOutBy_FullName = "_checkedOutBy[UserRefType]._objData[UserType]._fullName";
            public static string CheckedOutBy_LoginName = "_checkedOutBy[UserRefType]._objData[UserType]._loginName";
            public static string CheckedOutBy_Password = "_checkedOutBy[UserRefType]._objData[UserType]._password";
            public static string CheckedOutBy_JobTitle = "_checkedOutBy[UserRefType]._objData[UserType]._jobTitle";
            public static string CheckedOutBy_EMail = "_checkedOutBy[UserRefType]._objData[UserType]._EMail";
            public static string CheckedOutBy_EMailServer = "_checkedOutBy[UserRefType]._objData[UserType]._EMailServer";
            public static string CheckedOutBy_EMailDatabase = "_checkedOutBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string CheckedOutBy_EMailUsername = "_checkedOutBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string CheckedOutBy_EMailPassword = "_checkedOutBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string CheckedOutBy_EMailReplyTo = "_checkedOutBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string CheckedOutBy_EMailSignature = "_checkedOutBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string CheckedOutBy_CalendarServer = "_checkedOutBy[UserRefType]._objData[UserType]._calendarServer";
            public static string CheckedOutBy_CalendarUsername = "_checkedOutBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string CheckedOutBy_CalendarPassword = "_checkedOutBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string CheckedOutBy_TimeZone = "_checkedOutBy[UserRefType]._objData[UserType]._timeZone";
            public static string CheckedOutBy_Title = "_checkedOutBy[UserRefType]._objData[UserType]._title";
            public static string CheckedOutBy_EmailSignature = "_checkedOutBy[UserRefType]._objData[UserType]._emailSignature";
            public static string CheckedOutBy_IsAway = "_checkedOutBy[UserRefType]._objData[UserType]._isAway";
            public static string CheckedOutBy_SecurityClearanceIDs = "_checkedOutBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string CheckedOutDate = "_checkedOutDate";
            public static string CheckedOutComment = "_checkedOutComment";
            public static string AttachmentNames = "_attachmentNames";
            public static string Visible = "_visible";
            public static string OrganizationUnit_RefID = "_organizationUnit[ACLDocumentRefType]._ID";
            public static string OrganizationUnit_ReferenceCount = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._referenceCount";
            public static string OrganizationUnit_ID = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._ID";
            public static string OrganizationUnit_CreationDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._creationDate";
            public static string OrganizationUnit_ModifiedDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._modifiedDate";
            public static string OrganizationUnit_DeletedDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._deletedDate";
            public static string OrganizationUnit_Subject = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._subject";
            public static string OrganizationUnit_MarkedForDelete = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._markedForDelete";
            public static string OrganizationUnit_Hidden = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._hidden";
            public static string OrganizationUnit_CheckedOutStatus = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutStatus";
            public static string OrganizationUnit_CheckedOutDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutDate";
            public static string OrganizationUnit_CheckedOutComment = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutComment";
            public static string OrganizationUnit_AttachmentNames = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._attachmentNames";
            public static string OrganizationUnit_Visible = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._visible";
            public static string OrganizationUnit_Deletable = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._deletable";
            public static string OrganizationUnit_ExternalID = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._externalID";
            public static string Deletable = "_deletable";
            /// <summary>
            /// Top-level _description of the template; the same segment ends Versions_Description,
            /// which reads it from a linked template record instead.
            /// </summary>
            public static string Description = "_description";
            /// <summary>
            /// _versioned, _numberOfVersions and _isShortcut are plain fields of the template. The
            /// same three appear inside every linked record under Versions_, so a filter has to
            /// pick, by prefix, between the template's value and a linked record's value.
            /// </summary>
            public static string Versioned = "_versioned";
            /// <summary>
            /// Link typed ExternalDocumentTemplateRefType into ExternalDocumentTemplateType, the
            /// same kind as this class, with 19 constants. Its inner fields run from
            /// _referenceCount to _isShortcut. There is no Versions_Versions_ or
            /// Versions_CurrentVersion_ path, so the chain stops after one hop and never recurses.
            /// </summary>
            public static string Versions_RefID = "_versions[ExternalDocumentTemplateRefType]._ID";
            public static string Versions_ReferenceCount = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._referenceCount";
            public static string Versions_ID = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._ID";
            public static string Versions_CreationDate = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._creationDate";
            public static string Versions_ModifiedDate = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._modifiedDate";
            public static string Versions_DeletedDate = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._deletedDate";
            public static string Versions_Subject = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._subject";
            public static string Versions_MarkedForDelete = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._markedForDelete";
            public static string Versions_Hidden = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._hidden";
            public static string Versions_CheckedOutStatus = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._checkedOutStatus";
            public static string Versions_CheckedOutDate = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._checkedOutDate";
            public static string Versions_CheckedOutComment = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._checkedOutComment";
            public static string Versions_AttachmentNames = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._attachmentNames";
            /// <summary>
            /// The linked record exposes _visible and _deletable but no _externalID, matching this
            /// class's own top-level members, which also have no ExternalID.
            /// </summary>
            public static string Versions_Visible = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._visible";
            public static string Versions_Deletable = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._deletable";
            public static string Versions_Description = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._description";
            public static string Versions_Versioned = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._versioned";
            public static string Versions_NumberOfVersions = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._numberOfVersions";
            public static string Versions_IsShortcut = "_versions[ExternalDocumentTemplateRefType]._objData[ExternalDocumentTemplateType]._isShortcut";
            /// <summary>
            /// A single embedded record typed ExternalDocumentVersionType, with no RefType, no
            /// _objData step and no RefID member, so each path is two segments. There are 16
            /// constants: 12 common fields up to _attachmentNames, then four version fields.
            /// </summary>
            public static string CurrentVersion_ReferenceCount = "_currentVersion[ExternalDocumentVersionType]._referenceCount";
            public static string CurrentVersion_ID = "_currentVersion[ExternalDocumentVersionType]._ID";
            public static string CurrentVersion_CreationDate = "_currentVersion[ExternalDocumentVersionType]._creationDate";
            public static string CurrentVersion_ModifiedDate = "_currentVersion[ExternalDocumentVersionType]._modifiedDate";
            public static string CurrentVersion_DeletedDate = "_currentVersion[ExternalDocumentVersionType]._deletedDate";
            public static string CurrentVersion_Subject = "_currentVersion[ExternalDocumentVersionType]._subject";
            public static string CurrentVersion_MarkedForDelete = "_currentVersion[ExternalDocumentVersionType]._markedForDelete";
            public static string CurrentVersion_Hidden = "_currentVersion[ExternalDocumentVersionType]._hidden";
            public static string CurrentVersion_CheckedOutStatus = "_currentVersion[ExternalDocumentVersionType]._checkedOutStatus";
            public static string CurrentVersion_CheckedOutDate = "_currentVersion[ExternalDocumentVersionType]._checkedOutDate";
            public static string CurrentVersion_CheckedOutComment = "_currentVersion[ExternalDocumentVersionType]._checkedOutComment";
            public static string CurrentVersion_AttachmentNames = "_currentVersion[ExternalDocumentVersionType]._attachmentNames";
            /// <summary>
            /// _versionNumber, _versionName, _checkedInTime and _comments exist only on this
            /// version record; none of them is reachable through the Versions_ link, which stops at
            /// template fields.
            /// </summary>
            public static string CurrentVersion_VersionNumber = "_currentVersion[ExternalDocumentVersionType]._versionNumber";
            public static string CurrentVersion_VersionName = "_currentVersion[ExternalDocumentVersionType]._versionName";
            public static string CurrentVersion_CheckedInTime = "_currentVersion[ExternalDocumentVersionType]._checkedInTime";
            public static string CurrentVersion_Comments = "_currentVersion[ExternalDocumentVersionType]._comments";
            public static string NumberOfVersions = "_numberOfVersions";
            public static string IsShortcut = "_isShortcut";
            /// <summary>
            /// First of three ListValue links, each with the six-constant shape RefID,
            /// ReferenceCount, Name, ID, Alias, Status. For example, FormType_Name is
            /// _formType[ListValueRefType]._objData[ListValueType]._name.
            /// </summary>
            public static string FormType_RefID = "_formType[ListValueRefType]._ID";
            public static string FormType_ReferenceCount = "_formType[ListValueRefType]._objData[ListValueType]._referenceCount";
            public static string FormType_Name = "_formType[ListValueRefType]._objData[ListValueType]._name";
            public static string FormType_ID = "_formType[ListValueRefType]._objData[ListValueType]._ID";
            public static string FormType_Alias = "_formType[ListValueRefType]._objData[ListValueType]._alias";
            public static string FormType_Status = "_formType[ListValueRefType]._objData[ListValueType]._status";
            /// <summary>
            /// The member prefix Type_ mirrors the segment _type. The same _type[ListValueRefType]
            /// segment appears deeper in ClientBase.PhoneNumbers_Type_ paths, but there it follows
            /// the phone-number record, so the two texts differ in their leading segments.
            /// </summary>
            public static string Type_RefID = "_type[ListValueRefType]._ID";
            public static string Type_ReferenceCount = "_type[ListValueRefType]._objData[ListValueType]._referenceCount";
            public static string Type_Name = "_type[ListValueRefType]._objData[ListValueType]._name";
            public static string Type_ID = "_type[ListValueRefType]._objData[ListValueType]._ID";
            public static string Type_Alias = "_type[ListValueRefType]._objData[ListValueType]._alias";
            public static string Type_Status = "_type[ListValueRefType]._objData[ListValueType]._status";
            /// <summary>
            /// Third ListValue link; _className is itself a link here, not a text field. Filtering
            /// on the value's name needs ClassName_Name, while ClassName_RefID ends at the
            /// reference's own _ID.
            /// </summary>
            public static string ClassName_RefID = "_className[ListValueRefType]._ID";
            public static string ClassName_ReferenceCount = "_className[ListValueRefType]._objData[ListValueType]._referenceCount";
            public static string ClassName_Name = "_className[ListValueRefType]._objData[ListValueType]._name";
            public static string ClassName_ID = "_className[ListValueRefType]._objData[ListValueType]._ID";
            public static string ClassName_Alias = "_className[ListValueRefType]._objData[ListValueType]._alias";
            public static string ClassName_Status = "_className[ListValueRefType]._objData[ListValueType]._status";
        }

        /// <summary>
        /// 180 constants, with nothing beyond the shared parts: the 162-member common set plus
        /// Visible, the OrganizationUnit block and Deletable. Its member list is exactly the first
        /// 180 members of Category and of ExternalDocumentTemplate, in the same order with the same
        /// literals. Comparing the three classes shows at once which members are extras.
        /// </summary>
        public class ConfigDocument
        {
            private ConfigDocument() { }

            public static string ReferenceCount = "_referenceCount";
            public static string ID = "_ID";
            /// <summary>
            /// Creator block again. With the modifier, deleter and checkout blocks, the four user
            /// links account for 140 of this class's 180 constants, leaving 40 that are not user
            /// paths.
            /// </summary>
            public static string CreatedBy_RefID = "_createdBy[UserRefType]._ID";
            public static string CreatedBy_ReferenceCount = "_createdBy[UserRefType]._objData[UserType]._referenceCount";
            public static string CreatedBy_ID = "_createdBy[UserRefType]._objData[UserType]._ID";
            public static string CreatedBy_CreationDate = "_createdBy[UserRefType]._objData[UserType]._creationDate";
            public static string CreatedBy_ModifiedDate = "_createdBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string CreatedBy_DeletedDate = "_createdBy[UserRefType]._objData[UserType]._deletedDate";
            public static string CreatedBy_Subject = "_createdBy[UserRefType]._objData[UserType]._subject";
            public static string CreatedBy_MarkedForDelete = "_createdBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string CreatedBy_Hidden = "_createdBy[UserRefType]._objData[UserType]._hidden";
            public static string CreatedBy_CheckedOutStatus = "_createdBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string CreatedBy_CheckedOutDate = "_createdBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string CreatedBy_CheckedOutComment = "_createdBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string CreatedBy_AttachmentNames = "_createdBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string CreatedBy_Visible = "_createdBy[UserRefType]._objData[UserType]._visible";
            public static string CreatedBy_Deletable = "_createdBy[UserRefType]._objData[UserType]._deletable";
            public static string CreatedBy_ExternalID = "_createdBy[UserRefType]._objData[UserType]._externalID";
            public static string CreatedBy_FullName = "_createdBy[UserRefType]._objData[UserType]._fullName";
            public static string CreatedBy_LoginName = "_createdBy[UserRefType]._objData[UserType]._loginName";
            public static string CreatedBy_Password = "_createdBy[UserRefType]._objData[UserType]._password";
            public static string CreatedBy_JobTitle = "_createdBy[UserRefType]._objData[UserType]._jobTitle";
            public static string CreatedBy_EMail = "_createdBy[UserRefType]._objData[UserType]._EMail";
            public static string CreatedBy_EMailServer = "_createdBy[UserRefType]._objData[UserType]._EMailServer";
            public static string CreatedBy_EMailDatabase = "_createdBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string CreatedBy_EMailUsername = "_createdBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string CreatedBy_EMailPassword = "_createdBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string CreatedBy_EMailReplyTo = "_createdBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string CreatedBy_EMailSignature = "_createdBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string CreatedBy_CalendarServer = "_createdBy[UserRefType]._objData[UserType]._calendarServer";
            public static string CreatedBy_CalendarUsername = "_createdBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string CreatedBy_CalendarPassword = "_createdBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string CreatedBy_TimeZone = "_createdBy[UserRefType]._objData[UserType]._timeZone";
            public static string CreatedBy_Title = "_createdBy[UserRefType]._objData[UserType]._title";
            public static string CreatedBy_EmailSignature = "_createdBy[UserRefType]._objData[UserType]._emailSignature";
            public static string CreatedBy_IsAway = "_createdBy[UserRefType]._objData[UserType]._isAway";
            public static string CreatedBy_SecurityClearanceIDs = "_createdBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string CreationDate = "_creationDate";
            public static string ModifiedBy_RefID = "_modifiedBy[UserRefType]._ID";
            public static string ModifiedBy_ReferenceCount = "_modifiedBy[UserRefType]._objData[UserType]._referenceCount";
            public static string ModifiedBy_ID = "_modifiedBy[UserRefType]._objData[UserType]._ID";
            public static string ModifiedBy_CreationDate = "_modifiedBy[UserRefType]._objData[UserType]._creationDate";
            public static string ModifiedBy_ModifiedDate = "_modifiedBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string ModifiedBy_DeletedDate = "_modifiedBy[UserRefType]._objData[UserType]._deletedDate";
            public static string ModifiedBy_Subject = "_modifiedBy[UserRefType]._objData[UserType]._subject";
            public static string ModifiedBy_MarkedForDelete = "_modifiedBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string ModifiedBy_Hidden = "_modifiedBy[UserRefType]._objData[UserType]._hidden";
            public static string ModifiedBy_CheckedOutStatus = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string ModifiedBy_CheckedOutDate = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string ModifiedBy_CheckedOutComment = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string ModifiedBy_AttachmentNames = "_modifiedBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string ModifiedBy_Visible = "_modifiedBy[UserRefType]._objData[UserType]._visible";
            public static string ModifiedBy_Deletable = "_modifiedBy[UserRefType]._objData[UserType]._deletable";
            public static string ModifiedBy_ExternalID = "_modifiedBy[UserRefType]._objData[UserType]._externalID";
            public static string ModifiedBy_FullName = "_modifiedBy[UserRefType]._objData[UserType]._fullName";
            public static string ModifiedBy_LoginName = "_modifiedBy[UserRefType]._objData[UserType]._loginName";
            public static string ModifiedBy_Password = "_modifiedBy[UserRefType]._objData[UserType]._password";
            public static string ModifiedBy_JobTitle = "_modifiedBy[UserRefType]._objData[UserType]._jobTitle";
            public static string ModifiedBy_EMail = "_modifiedBy[UserRefType]._objData[UserType]._EMail";
            public static string ModifiedBy_EMailServer = "_modifiedBy[UserRefType]._objData[UserType]._EMailServer";
            public static string ModifiedBy_EMailDatabase = "_modifiedBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string ModifiedBy_EMailUsername = "_modifiedBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string ModifiedBy_EMailPassword = "_modifiedBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string ModifiedBy_EMailReplyTo = "_modifiedBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string ModifiedBy_EMailSignature = "_modifiedBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string ModifiedBy_CalendarServer = "_modifiedBy[UserRefType]._objData[UserType]._calendarServer";
            public static string ModifiedBy_CalendarUsername = "_modifiedBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string ModifiedBy_CalendarPassword = "_modifiedBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string ModifiedBy_TimeZone = "_modifiedBy[UserRefType]._objData[UserType]._timeZone";
            public static string ModifiedBy_Title = "_modifiedBy[UserRefType]._objData[UserType]._title";
            public static string ModifiedBy_EmailSignature = "_modifiedBy[UserRefType]._objData[UserType]._emailSignature";
            public static string ModifiedBy_IsAway = "_modifiedBy[UserRefType]._objData[UserType]._isAway";
            public static string ModifiedBy_SecurityClearanceIDs = "_modifiedBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string ModifiedDate = "_modifiedDate";
            public static string DeletedBy_RefID = "_deletedBy[UserRefType]._ID";
            public static string DeletedBy_ReferenceCount = "_deletedBy[UserRefType]._objData[UserType]._referenceCount";
            public static string DeletedBy_ID = "_deletedBy[UserRefType]._objData[UserType]._ID";
            public static string DeletedBy_CreationDate = "_deletedBy[UserRefType]._objData[UserType]._creationDate";
            public static string DeletedBy_ModifiedDate = "_deletedBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string DeletedBy_DeletedDate = "_deletedBy[UserRefType]._objData[UserType]._deletedDate";
            public static string DeletedBy_Subject = "_deletedBy[UserRefType]._objData[UserType]._subject";
            public static string DeletedBy_MarkedForDelete = "_deletedBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string DeletedBy_Hidden = "_deletedBy[UserRefType]._objData[UserType]._hidden";
            public static string DeletedBy_CheckedOutStatus = "_deletedBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string DeletedBy_CheckedOutDate = "_deletedBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string DeletedBy_CheckedOutComment = "_deletedBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string DeletedBy_AttachmentNames = "_deletedBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string DeletedBy_Visible = "_deletedBy[UserRefType]._objData[UserType]._visible";
            public static string DeletedBy_Deletable = "_deletedBy[UserRefType]._objData[UserType]._deletable";
            public static string DeletedBy_ExternalID = "_deletedBy[UserRefType]._objData[UserType]._externalID";
            public static string DeletedBy_FullName = "_deletedBy[UserRefType]._objData[UserType]._fullName";
            public static string DeletedBy_LoginName = "_deletedBy[UserRefType]._objData[UserType]._loginName";
            public static string DeletedBy_Password = "_deletedBy[UserRefType]._objData[UserType]._password";
            public static string DeletedBy_JobTitle = "_deletedBy[UserRefType]._objData[UserType]._jobTitle";
            public static string DeletedBy_EMail = "_deletedBy[UserRefType]._objData[UserType]._EMail";
            public static string DeletedBy_EMailServer = "_deletedBy[UserRefType]._objData[UserType]._EMailServer";
            public static string DeletedBy_EMailDatabase = "_deletedBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string DeletedBy_EMailUsername = "_deletedBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string DeletedBy_EMailPassword = "_deletedBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string DeletedBy_EMailReplyTo = "_deletedBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string DeletedBy_EMailSignature = "_deletedBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string DeletedBy_CalendarServer = "_deletedBy[UserRefType]._objData[UserType]._calendarServer";
            public static string DeletedBy_CalendarUsername = "_deletedBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string DeletedBy_CalendarPassword = "_deletedBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string DeletedBy_TimeZone = "_deletedBy[UserRefType]._objData[UserType]._timeZone";
            public static string DeletedBy_Title = "_deletedBy[UserRefType]._objData[UserType]._title";
            public static string DeletedBy_EmailSignature = "_deletedBy[UserRefType]._objData[UserType]._emailSignature";
            public static string DeletedBy_IsAway = "_deletedBy[UserRefType]._objData[UserType]._isAway";
            public static string DeletedBy_SecurityClearanceIDs = "_deletedBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string DeletedDate = "_deletedDate";
            public static string Subject = "_subject";
            public static string MetaDataEntries_ReferenceCount = "_metaDataEntries[MetaDataType]._referenceCount";
            public static string MetaDataEntries_Name = "_metaDataEntries[MetaDataType]._name";
            public static string MetaDataEntries_ID = "_metaDataEntries[MetaDataType]._ID";
            public static string MetaDataEntries_Value = "_metaDataEntries[MetaDataType]._value";
            public static string MetaDataEntries_ValueType = "_metaDataEntries[MetaDataType]._valueType";
            public static string ACLEntries_UserType = "_ACLEntries[ACLType]._userType";
            public static string ACLEntries_AccessMask = "_ACLEntries[ACLType]._accessMask";
            public static string HistoryEntries_CreationDate = "_historyEntries[HistoryType]._creationDate";
            public static string HistoryEntries_Comment = "_historyEntries[HistoryType]._comment";
            public static string MarkedForDelete = "_markedForDelete";
            public static string Hidden = "_hidden";
            public static string ObjectShell_CurrentUserAccess = "_objectShell[ObjectShellType]._currentUserAccess";
            public static string CheckedOutStatus = "_checkedOutStatus";
            public static string CheckedOutBy_RefID = "_checkedOutBy[UserRefType]._ID";
            public static string CheckedOutBy_ReferenceCount = "_checkedOutBy[UserRefType]._objData[UserType]._referenceCount";
            public static string CheckedOutBy_ID = "_checkedOutBy[UserRefType]._objData[UserType]._ID";
            public static string CheckedOutBy_CreationDate = "_checkedOutBy[UserRefType]._objData[UserType]._creationDate";
            public static string CheckedOutBy_ModifiedDate = "_checkedOutBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string CheckedOutBy_DeletedDate = "_checkedOutBy[UserRefType]._objData[UserType]._deletedDate";
            public static string CheckedOutBy_Subject = "_checkedOutBy[UserRefType]._objData[UserType]._subject";
            public static string CheckedOutBy_MarkedForDelete = "_checkedOutBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string CheckedOutBy_Hidden = "_checkedOutBy[UserRefType]._objData[UserType]._hidden";
            public static string CheckedOutBy_CheckedOutStatus = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string CheckedOutBy_CheckedOutDate = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string CheckedOutBy_CheckedOutComment = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string CheckedOutBy_AttachmentNames = "_checkedOutBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string CheckedOutBy_Visible = "_checkedOutBy[UserRefType]._objData[UserType]._visible";
            public static string CheckedOutBy_Deletable = "_checkedOutBy[UserRefType]._objData[UserType]._deletable";
            public static string CheckedOutBy_ExternalID = "_checkedOutBy[UserRefType]._objData[UserType]._externalID";
            public static string CheckedOutBy_FullName = "_checkedOutBy[UserRefType]._objData[UserType]._fullName";
            public static string CheckedOutBy_LoginName = "_checkedOutBy[UserRefType]._objData[UserType]._loginName";
            public static string CheckedOutBy_Password = "_checkedOutBy[UserRefType]._objData[UserType]._password";
            public static string CheckedOutBy_JobTitle = "_checkedOutBy[UserRefType]._objData[UserType]._jobTitle";
            public static string CheckedOutBy_EMail = "_checkedOutBy[UserRefType]._objData[UserType]._EMail";
            public static string CheckedOutBy_EMailServer = "_checkedOutBy[UserRefType]._objData[UserType]._EMailServer";
            public static string CheckedOutBy_EMailDatabase = "_checkedOutBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string CheckedOutBy_EMailUsername = "_checkedOutBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string CheckedOutBy_EMailPassword = "_checkedOutBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string CheckedOutBy_EMailReplyTo = "_checkedOutBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string CheckedOutBy_EMailSignature = "_checkedOutBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string CheckedOutBy_CalendarServer = "_checkedOutBy[UserRefType]._objData[UserType]._calendarServer";
            public static string CheckedOutBy_CalendarUsername = "_checkedOutBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string CheckedOutBy_CalendarPassword = "_checkedOutBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string CheckedOutBy_TimeZone = "_checkedOutBy[UserRefType]._objData[UserType]._timeZone";
            public static string CheckedOutBy_Title = "_checkedOutBy[UserRefType]._objData[UserType]._title";
            public static string CheckedOutBy_EmailSignature = "_checkedOutBy[UserRefType]._objData[UserType]._emailSignature";
            public static string CheckedOutBy_IsAway = "_checkedOutBy[UserRefType]._objData[UserType]._isAway";
            public static string CheckedOutBy_SecurityClearanceIDs = "_checkedOutBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string CheckedOutDate = "_checkedOutDate";
            public static string CheckedOutComment = "_checkedOutComment";
            public static string AttachmentNames = "_attachmentNames";
            /// <summary>
            /// Same single-segment _visible as Category.Visible; only the class name marks it as a
            /// configuration document's flag.
            /// </summary>
            public static string Visible = "_visible";
            public static string OrganizationUnit_RefID = "_organizationUnit[ACLDocumentRefType]._ID";
            public static string OrganizationUnit_ReferenceCount = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._referenceCount";
            public static string OrganizationUnit_ID = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._ID";
            public static string OrganizationUnit_CreationDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._creationDate";
            public static string OrganizationUnit_ModifiedDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._modifiedDate";
            public static string OrganizationUnit_DeletedDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._deletedDate";
            public static string OrganizationUnit_Subject = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._subject";
            public static string OrganizationUnit_MarkedForDelete = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._markedForDelete";
            public static string OrganizationUnit_Hidden = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._hidden";
            public static string OrganizationUnit_CheckedOutStatus = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutStatus";
            public static string OrganizationUnit_CheckedOutDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutDate";
            public static string OrganizationUnit_CheckedOutComment = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutComment";
            public static string OrganizationUnit_AttachmentNames = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._attachmentNames";
            public static string OrganizationUnit_Visible = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._visible";
            public static string OrganizationUnit_Deletable = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._deletable";
            public static string OrganizationUnit_ExternalID = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._externalID";
            /// <summary>
            /// Last member of the class; ConfigDocument has no field beyond the shared set.
            /// </summary>
            public static string Deletable = "_deletable";
        }

        /// <summary>
        /// 288 constants: the 162 common members, the 78 shared with Case (Body through
        /// ResponsibleEmployee), then client fields. Those are AccountManagers, PhoneNumbers with
        /// type and country links, EmailAddresses, Groups, Language, IDNumber and
        /// DefaultPhoneNumber. Case.InvolvedParty_ paths lead into records typed ClientBaseType and
        /// reuse several of these end segments with the link prefix added.
        /// </summary>
        public class ClientBase
        {
            private ClientBase() { }

            /// <summary>
            /// Identical literal to Case.ReferenceCount. The first 240 members of ClientBase and
            /// Case match in name and value, so for those fields a filter written against one class
            /// produces the same text as the other.
            /// </summary>
            public static string ReferenceCount = "_referenceCount";
            public static string ID = "_ID";
            public static string CreatedBy_RefID = "_createdBy[UserRefType]._ID";
            public static string CreatedBy_ReferenceCount = "_createdBy[UserRefType]._objData[UserType]._referenceCount";
            public static string CreatedBy_ID = "_createdBy[UserRefType]._objData[UserType]._ID";
            public static string CreatedBy_CreationDate = "_createdBy[UserRefType]._objData[UserType]._creationDate";
            public static string CreatedBy_ModifiedDate = "_createdBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string CreatedBy_DeletedDate = "_createdBy[UserRefType]._objData[UserType]._deletedDate";
            public static string CreatedBy_Subject = "_createdBy[UserRefType]._objData[UserType]._subject";
            public static string CreatedBy_MarkedForDelete = "_createdBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string CreatedBy_Hidden = "_createdBy[UserRefType]._objData[UserType]._hidden";
            public static string CreatedBy_CheckedOutStatus = "_createdBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string CreatedBy_CheckedOutDate = "_createdBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string CreatedBy_CheckedOutComment = "_createdBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string CreatedBy_AttachmentNames = "_createdBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string CreatedBy_Visible = "_createdBy[UserRefType]._objData[UserType]._visible";
            public static string CreatedBy_Deletable = "_createdBy[UserRefType]._objData[UserType]._deletable";
            public static string CreatedBy_ExternalID = "_createdBy[UserRefType]._objData[UserType]._externalID";
            public static string CreatedBy_FullName = "_createdBy[UserRefType]._objData[UserType]._fullName";
            public static string CreatedBy_LoginName = "_createdBy[UserRefType]._objData[UserType]._loginName";
            public static string CreatedBy_Password = "_createdBy[UserRefType]._objData[UserType]._password";
            public static string CreatedBy_JobTitle = "_createdBy[UserRefType]._objData[UserType]._jobTitle";
            public static string CreatedBy_EMail = "_createdBy[UserRefType]._objData[UserType]._EMail";
            public static string CreatedBy_EMailServer = "_createdBy[UserRefType]._objData[UserType]._EMailServer";
            public static string CreatedBy_EMailDatabase = "_createdBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string CreatedBy_EMailUsername = "_createdBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string CreatedBy_EMailPassword = "_createdBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string CreatedBy_EMailReplyTo = "_createdBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string CreatedBy_EMailSignature = "_createdBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string CreatedBy_CalendarServer = "_createdBy[UserRefType]._objData[UserType]._calendarServer";
            public static string CreatedBy_CalendarUsername = "_createdBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string CreatedBy_CalendarPassword = "_createdBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string CreatedBy_TimeZone = "_createdBy[UserRefType]._objData[UserType]._timeZone";
            public static string CreatedBy_Title = "_createdBy[UserRefType]._objData[UserType]._title";
            public static string CreatedBy_EmailSignature = "_createdBy[UserRefType]._objData[UserType]._emailSignature";
            public static string CreatedBy_IsAway = "_createdBy[UserRefType]._objData[UserType]._isAway";
            public static string CreatedBy_SecurityClearanceIDs = "_createdBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string CreationDate = "_creationDate";
            public static string ModifiedBy_RefID = "_modifiedBy[UserRefType]._ID";
            public static string ModifiedBy_ReferenceCount = "_modifiedBy[UserRefType]._objData[UserType]._referenceCount";
            public static string ModifiedBy_ID = "_modifiedBy[UserRefType]._objData[UserType]._ID";
            public static string ModifiedBy_CreationDate = "_modifiedBy[UserRefType]._objData[UserType]._creationDate";
            public static string ModifiedBy_ModifiedDate = "_modifiedBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string ModifiedBy_DeletedDate = "_modifiedBy[UserRefType]._objData[UserType]._deletedDate";
            public static string ModifiedBy_Subject = "_modifiedBy[UserRefType]._objData[UserType]._subject";
            public static string ModifiedBy_MarkedForDelete = "_modifiedBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string ModifiedBy_Hidden = "_modifiedBy[UserRefType]._objData[UserType]._hidden";
            public static string ModifiedBy_CheckedOutStatus = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string ModifiedBy_CheckedOutDate = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string ModifiedBy_CheckedOutComment = "_modifiedBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string ModifiedBy_AttachmentNames = "_modifiedBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string ModifiedBy_Visible = "_modifiedBy[UserRefType]._objData[UserType]._visible";
            public static string ModifiedBy_Deletable = "_modifiedBy[UserRefType]._objData[UserType]._deletable";
            public static string ModifiedBy_ExternalID = "_modifiedBy[UserRefType]._objData[UserType]._externalID";
            public static string ModifiedBy_FullName = "_modifiedBy[UserRefType]._objData[UserType]._fullName";
            public static string ModifiedBy_LoginName = "_modifiedBy[UserRefType]._objData[UserType]._loginName";
            public static string ModifiedBy_Password = "_modifiedBy[UserRefType]._objData[UserType]._password";
            public static string ModifiedBy_JobTitle = "_modifiedBy[UserRefType]._objData[UserType]._jobTitle";
            public static string ModifiedBy_EMail = "_modifiedBy[UserRefType]._objData[UserType]._EMail";
            public static string ModifiedBy_EMailServer = "_modifiedBy[UserRefType]._objData[UserType]._EMailServer";
            public static string ModifiedBy_EMailDatabase = "_modifiedBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string ModifiedBy_EMailUsername = "_modifiedBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string ModifiedBy_EMailPassword = "_modifiedBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string ModifiedBy_EMailReplyTo = "_modifiedBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string ModifiedBy_EMailSignature = "_modifiedBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string ModifiedBy_CalendarServer = "_modifiedBy[UserRefType]._objData[UserType]._calendarServer";
            public static string ModifiedBy_CalendarUsername = "_modifiedBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string ModifiedBy_CalendarPassword = "_modifiedBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string ModifiedBy_TimeZone = "_modifiedBy[UserRefType]._objData[UserType]._timeZone";
            public static string ModifiedBy_Title = "_modifiedBy[UserRefType]._objData[UserType]._title";
            public static string ModifiedBy_EmailSignature = "_modifiedBy[UserRefType]._objData[UserType]._emailSignature";
            public static string ModifiedBy_IsAway = "_modifiedBy[UserRefType]._objData[UserType]._isAway";
            public static string ModifiedBy_SecurityClearanceIDs = "_modifiedBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string ModifiedDate = "_modifiedDate";
            public static string DeletedBy_RefID = "_deletedBy[UserRefType]._ID";
            public static string DeletedBy_ReferenceCount = "_deletedBy[UserRefType]._objData[UserType]._referenceCount";
            public static string DeletedBy_ID = "_deletedBy[UserRefType]._objData[UserType]._ID";
            public static string DeletedBy_CreationDate = "_deletedBy[UserRefType]._objData[UserType]._creationDate";
            public static string DeletedBy_ModifiedDate = "_deletedBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string DeletedBy_DeletedDate = "_deletedBy[UserRefType]._objData[UserType]._deletedDate";
            public static string DeletedBy_Subject = "_deletedBy[UserRefType]._objData[UserType]._subject";
            public static string DeletedBy_MarkedForDelete = "_deletedBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string DeletedBy_Hidden = "_deletedBy[UserRefType]._objData[UserType]._hidden";
            public static string DeletedBy_CheckedOutStatus = "_deletedBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string DeletedBy_CheckedOutDate = "_deletedBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string DeletedBy_CheckedOutComment = "_deletedBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string DeletedBy_AttachmentNames = "_deletedBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string DeletedBy_Visible = "_deletedBy[UserRefType]._objData[UserType]._visible";
            public static string DeletedBy_Deletable = "_deletedBy[UserRefType]._objData[UserType]._deletable";
            public static string DeletedBy_ExternalID = "_deletedBy[UserRefType]._objData[UserType]._externalID";
            public static string DeletedBy_FullName = "_deletedBy[UserRefType]._objData[UserType]._fullName";
            public static string DeletedBy_LoginName = "_deletedBy[UserRefType]._objData[UserType]._loginName";
            public static string DeletedBy_Password = "_deletedBy[UserRefType]._objData[UserType]._password";
            public static string DeletedBy_JobTitle = "_deletedBy[UserRefType]._objData[UserType]._jobTitle";
            public static string DeletedBy_EMail = "_deletedBy[UserRefType]._objData[UserType]._EMail";
            public static string DeletedBy_EMailServer = "_deletedBy[UserRefType]._objData[UserType]._EMailServer";
            public static string DeletedBy_EMailDatabase = "_deletedBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string DeletedBy_EMailUsername = "_deletedBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string DeletedBy_EMailPassword = "_deletedBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string DeletedBy_EMailReplyTo = "_deletedBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string DeletedBy_EMailSignature = "_deletedBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string DeletedBy_CalendarServer = "_deletedBy[UserRefType]._objData[UserType]._calendarServer";
            public static string DeletedBy_CalendarUsername = "_deletedBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string DeletedBy_CalendarPassword = "_deletedBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string DeletedBy_TimeZone = "_deletedBy[UserRefType]._objData[UserType]._timeZone";
            public static string DeletedBy_Title = "_deletedBy[UserRefType]._objData[UserType]._title";
            public static string DeletedBy_EmailSignature = "_deletedBy[UserRefType]._objData[UserType]._emailSignature";
            public static string DeletedBy_IsAway = "_deletedBy[UserRefType]._objData[UserType]._isAway";
            public static string DeletedBy_SecurityClearanceIDs = "_deletedBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string DeletedDate = "_deletedDate";
            public static string Subject = "_subject";
            public static string MetaDataEntries_ReferenceCount = "_metaDataEntries[MetaDataType]._referenceCount";
            public static string MetaDataEntries_Name = "_metaDataEntries[MetaDataType]._name";
            public static string MetaDataEntries_ID = "_metaDataEntries[MetaDataType]._ID";
            public static string MetaDataEntries_Value = "_metaDataEntries[MetaDataType]._value";
            public static string MetaDataEntries_ValueType = "_metaDataEntries[MetaDataType]._valueType";
            public static string ACLEntries_UserType = "_ACLEntries[ACLType]._userType";
            public static string ACLEntries_AccessMask = "_ACLEntries[ACLType]._accessMask";
            public static string HistoryEntries_CreationDate = "_historyEntries[HistoryType]._creationDate";
            public static string HistoryEntries_Comment = "_historyEntries[HistoryType]._comment";
            public static string MarkedForDelete = "_markedForDelete";
            public static string Hidden = "_hidden";
            public static string ObjectShell_CurrentUserAccess = "_objectShell[ObjectShellType]._currentUserAccess";
            public static string CheckedOutStatus = "_checkedOutStatus";
            public static string CheckedOutBy_RefID = "_checkedOutBy[UserRefType]._ID";
            public static string CheckedOutBy_ReferenceCount = "_checkedOutBy[UserRefType]._objData[UserType]._referenceCount";
            public static string CheckedOutBy_ID = "_checkedOutBy[UserRefType]._objData[UserType]._ID";
            public static string CheckedOutBy_CreationDate = "_checkedOutBy[UserRefType]._objData[UserType]._creationDate";
            public static string CheckedOutBy_ModifiedDate = "_checkedOutBy[UserRefType]._objData[UserType]._modifiedDate";
            public static string CheckedOutBy_DeletedDate = "_checkedOutBy[UserRefType]._objData[UserType]._deletedDate";
            public static string CheckedOutBy_Subject = "_checkedOutBy[UserRefType]._objData[UserType]._subject";
            public static string CheckedOutBy_MarkedForDelete = "_checkedOutBy[UserRefType]._objData[UserType]._markedForDelete";
            public static string CheckedOutBy_Hidden = "_checkedOutBy[UserRefType]._objData[UserType]._hidden";
            public static string CheckedOutBy_CheckedOutStatus = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string CheckedOutBy_CheckedOutDate = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutDate";
            public static string CheckedOutBy_CheckedOutComment = "_checkedOutBy[UserRefType]._objData[UserType]._checkedOutComment";
            public static string CheckedOutBy_AttachmentNames = "_checkedOutBy[UserRefType]._objData[UserType]._attachmentNames";
            public static string CheckedOutBy_Visible = "_checkedOutBy[UserRefType]._objData[UserType]._visible";
            public static string CheckedOutBy_Deletable = "_checkedOutBy[UserRefType]._objData[UserType]._deletable";
            public static string CheckedOutBy_ExternalID = "_checkedOutBy[UserRefType]._objData[UserType]._externalID";
            public static string CheckedOutBy_FullName = "_checkedOutBy[UserRefType]._objData[UserType]._fullName";
            public static string CheckedOutBy_LoginName = "_checkedOutBy[UserRefType]._objData[UserType]._loginName";
            public static string CheckedOutBy_Password = "_checkedOutBy[UserRefType]._objData[UserType]._password";
            public static string CheckedOutBy_JobTitle = "_checkedOutBy[UserRefType]._objData[UserType]._jobTitle";
            public static string CheckedOutBy_EMail = "_checkedOutBy[UserRefType]._objData[UserType]._EMail";
            public static string CheckedOutBy_EMailServer = "_checkedOutBy[UserRefType]._objData[UserType]._EMailServer";
            public static string CheckedOutBy_EMailDatabase = "_checkedOutBy[UserRefType]._objData[UserType]._EMailDatabase";
            public static string CheckedOutBy_EMailUsername = "_checkedOutBy[UserRefType]._objData[UserType]._EMailUsername";
            public static string CheckedOutBy_EMailPassword = "_checkedOutBy[UserRefType]._objData[UserType]._EMailPassword";
            public static string CheckedOutBy_EMailReplyTo = "_checkedOutBy[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string CheckedOutBy_EMailSignature = "_checkedOutBy[UserRefType]._objData[UserType]._EMailSignature";
            public static string CheckedOutBy_CalendarServer = "_checkedOutBy[UserRefType]._objData[UserType]._calendarServer";
            public static string CheckedOutBy_CalendarUsername = "_checkedOutBy[UserRefType]._objData[UserType]._calendarUsername";
            public static string CheckedOutBy_CalendarPassword = "_checkedOutBy[UserRefType]._objData[UserType]._calendarPassword";
            public static string CheckedOutBy_TimeZone = "_checkedOutBy[UserRefType]._objData[UserType]._timeZone";
            public static string CheckedOutBy_Title = "_checkedOutBy[UserRefType]._objData[UserType]._title";
            public static string CheckedOutBy_EmailSignature = "_checkedOutBy[UserRefType]._objData[UserType]._emailSignature";
            public static string CheckedOutBy_IsAway = "_checkedOutBy[UserRefType]._objData[UserType]._isAway";
            public static string CheckedOutBy_SecurityClearanceIDs = "_checkedOutBy[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string CheckedOutDate = "_checkedOutDate";
            public static string CheckedOutComment = "_checkedOutComment";
            public static string AttachmentNames = "_attachmentNames";
            /// <summary>
            /// Start of the 78 members copied from Case, in the same order with the same literals.
            /// Case.InvolvedParty_Body reaches this same _body segment from a case through the
            /// client link.
            /// </summary>
            public static string Body = "_body";
            /// <summary>
            /// The client's own list-value link, with text identical to the Case.Status_ members.
            /// </summary>
            public static string Status_RefID = "_status[ListValueRefType]._ID";
            public static string Status_ReferenceCount = "_status[ListValueRefType]._objData[ListValueType]._referenceCount";
            public static string Status_Name = "_status[ListValueRefType]._objData[ListValueType]._name";
            public static string Status_ID = "_status[ListValueRefType]._objData[ListValueType]._ID";
            public static string Status_Alias = "_status[ListValueRefType]._objData[ListValueType]._alias";
            public static string Status_Status = "_status[ListValueRefType]._objData[ListValueType]._status";
            public static string Subscribers_RefID = "_subscribers[UserRefType]._ID";
            public static string Subscribers_ReferenceCount = "_subscribers[UserRefType]._objData[UserType]._referenceCount";
            public static string Subscribers_ID = "_subscribers[UserRefType]._objData[UserType]._ID";
            public static string Subscribers_CreationDate = "_subscribers[UserRefType]._objData[UserType]._creationDate";
            public static string Subscribers_ModifiedDate = "_subscribers[UserRefType]._objData[UserType]._modifiedDate";
            public static string Subscribers_DeletedDate = "_subscribers[UserRefType]._objData[UserType]._deletedDate";
            public static string Subscribers_Subject = "_subscribers[UserRefType]._objData[UserType]._subject";
            public static string Subscribers_MarkedForDelete = "_subscribers[UserRefType]._objData[UserType]._markedForDelete";
            public static string Subscribers_Hidden = "_subscribers[UserRefType]._objData[UserType]._hidden";
            public static string Subscribers_CheckedOutStatus = "_subscribers[UserRefType]._objData[UserType]._checkedOutStatus";
            public static string Subscribers_CheckedOutDate = "_subscribers[UserRefType]._objData[UserType]._checkedOutDate";
            public static string Subscribers_CheckedOutComment = "_subscribers[UserRefType]._objData[UserType]._checkedOutComment";
            public static string Subscribers_AttachmentNames = "_subscribers[UserRefType]._objData[UserType]._attachmentNames";
            public static string Subscribers_Visible = "_subscribers[UserRefType]._objData[UserType]._visible";
            public static string Subscribers_Deletable = "_subscribers[UserRefType]._objData[UserType]._deletable";
            public static string Subscribers_ExternalID = "_subscribers[UserRefType]._objData[UserType]._externalID";
            public static string Subscribers_FullName = "_subscribers[UserRefType]._objData[UserType]._fullName";
            public static string Subscribers_LoginName = "_subscribers[UserRefType]._objData[UserType]._loginName";
            public static string Subscribers_Password = "_subscribers[UserRefType]._objData[UserType]._password";
            public static string Subscribers_JobTitle = "_subscribers[UserRefType]._objData[UserType]._jobTitle";
            public static string Subscribers_EMail = "_subscribers[UserRefType]._objData[UserType]._EMail";
            public static string Subscribers_EMailServer = "_subscribers[UserRefType]._objData[UserType]._EMailServer";
            public static string Subscribers_EMailDatabase = "_subscribers[UserRefType]._objData[UserType]._EMailDatabase";
            public static string Subscribers_EMailUsername = "_subscribers[UserRefType]._objData[UserType]._EMailUsername";
            public static string Subscribers_EMailPassword = "_subscribers[UserRefType]._objData[UserType]._EMailPassword";
            public static string Subscribers_EMailReplyTo = "_subscribers[UserRefType]._objData[UserType]._EMailReplyTo";
            public static string Subscribers_EMailSignature = "_subscribers[UserRefType]._objData[UserType]._EMailSignature";
            public static string Subscribers_CalendarServer = "_subscribers[UserRefType]._objData[UserType]._calendarServer";
            public static string Subscribers_CalendarUsername = "_subscribers[UserRefType]._objData[UserType]._calendarUsername";
            public static string Subscribers_CalendarPassword = "_subscribers[UserRefType]._objData[UserType]._calendarPassword";
            public static string Subscribers_TimeZone = "_subscribers[UserRefType]._objData[UserType]._timeZone";
            public static string Subscribers_Title = "_subscribers[UserRefType]._objData[UserType]._title";
            public static string Subscribers_EmailSignature = "_subscribers[UserRefType]._objData[UserType]._emailSignature";
            public static string Subscribers_IsAway = "_subscribers[UserRefType]._objData[UserType]._isAway";
            public static string Subscribers_SecurityClearanceIDs = "_subscribers[UserRefType]._objData[UserType]._securityClearanceIDs";
            public static string OrganizationUnit_RefID = "_organizationUnit[ACLDocumentRefType]._ID";
            public static string OrganizationUnit_ReferenceCount = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._referenceCount";
            public static string OrganizationUnit_ID = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._ID";
            public static string OrganizationUnit_CreationDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._creationDate";
            public static string OrganizationUnit_ModifiedDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._modifiedDate";
            public static string OrganizationUnit_DeletedDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._deletedDate";
            public static string OrganizationUnit_Subject = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._subject";
            public static string OrganizationUnit_MarkedForDelete = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._markedForDelete";
            public static string OrganizationUnit_Hidden = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._hidden";
            public static string OrganizationUnit_CheckedOutStatus = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutStatus";
            public static string OrganizationUnit_CheckedOutDate = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutDate";
            public static string OrganizationUnit_CheckedOutComment = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutComment";
            public static string OrganizationUnit_AttachmentNames = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._attachmentNames";
            public static string OrganizationUnit_Visible = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._visible";
            public static string OrganizationUnit_Deletable = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._deletable";
            public static string OrganizationUnit_ExternalID = "_organizationUnit[ACLDocumentRefType]._objData[ACLDocumentType]._externalID";
            public static string PhysicalLocation = "_physicalLocation";
            public static string Keywords = "_keywords";
            public static string Deadline = "_deadline";
            public static string StartDate = "_startDate";
            /// <summary>
            /// The same ACLDocumentType-typed block as in Case, so here too there are no user-name
            /// fields for the responsible employee.
            /// </summary>
            public static string ResponsibleEmployee_RefID = "_responsibleEmployee[ACLDocumentRefType]._ID";
            public static string ResponsibleEmployee_ReferenceCount = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._referenceCount";
            public static string ResponsibleEmployee_ID = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._ID";
            public static string ResponsibleEmployee_CreationDate = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._creationDate";
            public static string ResponsibleEmployee_ModifiedDate = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._modifiedDate";
            public static string ResponsibleEmployee_DeletedDate = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._deletedDate";
            public static string ResponsibleEmployee_Subject = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._subject";
            public static string ResponsibleEmployee_MarkedForDelete = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._markedForDelete";
            public static string ResponsibleEmployee_Hidden = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._hidden";
            public static string ResponsibleEmployee_CheckedOutStatus = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutStatus";
            public static string ResponsibleEmployee_CheckedOutDate = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutDate";
            public static string ResponsibleEmployee_CheckedOutComment = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._checkedOutComment";
            public static string ResponsibleEmployee_AttachmentNames = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._attachmentNames";
            public static string ResponsibleEmployee_Visible = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._visible";
            public static string ResponsibleEmployee_Deletable = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._deletable";
            public static string ResponsibleEmployee_ExternalID = "_responsibleEmployee[ACLDocumentRefType]._objData[ACLDocumentType]._externalID";
            /// <summary>
            /// The only path into AccountManagerType: a collection read in place, with one exposed
            /// field, _default. There is no constant for any other account-manager field, and no
            /// RefID, since the path has no reference segment.
            /// </summary>
            public static string AccountManagers_Default = "_accountManagers[AccountManagerType]._default";
            /// <summary>
            /// A PhoneNumberRefType link but, unlike the other links, with no PhoneNumbers_RefID;
            /// every member steps through _objData[PhoneNumberType]. Only three fields of the phone
            /// record itself are exposed: _referenceCount, _ID and _number.
            /// </summary>
            public static string PhoneNumbers_ReferenceCount = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._referenceCount";
            public static string PhoneNumbers_ID = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._ID";
            public static string PhoneNumbers_Number = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._number";
            /// <summary>
            /// A second link hop inside the phone record gives five-segment paths. For example,
            /// PhoneNumbers_Type_Name is
            /// _phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._type[ListValueRefType]._objData[ListValueType]._name.
            /// The six inner members follow the usual ListValue shape, including a RefID that stops
            /// at the _type reference.
            /// </summary>
            public static string PhoneNumbers_Type_RefID = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._type[ListValueRefType]._ID";
            public static string PhoneNumbers_Type_ReferenceCount = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._type[ListValueRefType]._objData[ListValueType]._referenceCount";
            public static string PhoneNumbers_Type_Name = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._type[ListValueRefType]._objData[ListValueType]._name";
            public static string PhoneNumbers_Type_ID = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._type[ListValueRefType]._objData[ListValueType]._ID";
            public static string PhoneNumbers_Type_Alias = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._type[ListValueRefType]._objData[ListValueType]._alias";
            public static string PhoneNumbers_Type_Status = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._type[ListValueRefType]._objData[ListValueType]._status";
            /// <summary>
            /// Parallel to the type block, with _country as the third segment.
            /// PhoneNumbers_Country_RefID is four segments long because it ends at the reference's
            /// _ID without stepping into the list value.
            /// </summary>
            public static string PhoneNumbers_Country_RefID = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._country[ListValueRefType]._ID";
            public static string PhoneNumbers_Country_ReferenceCount = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._country[ListValueRefType]._objData[ListValueType]._referenceCount";
            public static string PhoneNumbers_Country_Name = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._country[ListValueRefType]._objData[ListValueType]._name";
            public static string PhoneNumbers_Country_ID = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._country[ListValueRefType]._objData[ListValueType]._ID";
            public static string PhoneNumbers_Country_Alias = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._country[ListValueRefType]._objData[ListValueType]._alias";
            public static string PhoneNumbers_Country_Status = "_phoneNumbers[PhoneNumberRefType]._objData[PhoneNumberType]._country[ListValueRefType]._objData[ListValueType]._status";
            /// <summary>
            /// A plain field: unlike _phoneNumbers it has no bracketed type, so no inner paths
            /// exist. Case.InvolvedParty_EmailAddresses reaches this same segment from a case.
            /// </summary>
            public static string EmailAddresses = "_emailAddresses";
            /// <summary>
            /// Link typed CategoryRefType: 23 constants with the same suffixes as Case.Category_.
            /// Groups_Key and Case.Category_Key differ only in their first segment, _groups versus
            /// _category. Despite the member name, the linked records are typed CategoryType, so
            /// every field listed among the Category class's own members is reachable here.
            /// </summary>
            public static string Groups_RefID = "_groups[CategoryRefType]._ID";
            public static string Groups_ReferenceCount = "_groups[CategoryRefType]._objData[CategoryType]._referenceCount";
            public static string Groups_ID = "_groups[CategoryRefType]._objData[CategoryType]._ID";
            public static string Groups_CreationDate = "_groups[CategoryRefType]._objData[CategoryType]._creationDate";
            public static string Groups_ModifiedDate = "_groups[CategoryRefType]._objData[CategoryType]._modifiedDate";
            public static string Groups_DeletedDate = "_groups[CategoryRefType]._objData[CategoryType]._deletedDate";
            public static string Groups_Subject = "_groups[CategoryRefType]._objData[CategoryType]._subject";
            public static string Groups_MarkedForDelete = "_groups[CategoryRefType]._objData[CategoryType]._markedForDelete";
            public static string Groups_Hidden = "_groups[CategoryRefType]._objData[CategoryType]._hidden";
            public static string Groups_CheckedOutStatus = "_groups[CategoryRefType]._objData[CategoryType]._checkedOutStatus";
            public static string Groups_CheckedOutDate = "_groups[CategoryRefType]._objData[CategoryType]._checkedOutDate";
            public static string Groups_CheckedOutComment = "_groups[CategoryRefType]._objData[CategoryType]._checkedOutComment";
            public static string Groups_AttachmentNames = "_groups[CategoryRefType]._objData[CategoryType]._attachmentNames";
            public static string Groups_Visible = "_groups[CategoryRefType]._objData[CategoryType]._visible";
            public static string Groups_Deletable = "_groups[CategoryRefType]._objData[CategoryType]._deletable";
            public static string Groups_Key = "_groups[CategoryRefType]._objData[CategoryType]._key";
            public static string Groups_ParentID = "_groups[CategoryRefType]._objData[CategoryType]._parentID";
            public static string Groups_Number = "_groups[CategoryRefType]._objData[CategoryType]._number";
            public static string Groups_Alias = "_groups[CategoryRefType]._objData[CategoryType]._alias";
            public static string Groups_UseNumber = "_groups[CategoryRefType]._objData[CategoryType]._useNumber";
            public static string Groups_Icon = "_groups[CategoryRefType]._objData[CategoryType]._icon";
            public static string Groups_Default = "_groups[CategoryRefType]._objData[CategoryType]._default";
            public static string Groups_Description = "_groups[CategoryRefType]._objData[CategoryType]._description";
            /// <summary>
            /// A ListValue link with the standard six members. Counting Status, Language and the
            /// type and country links inside each phone number, the client has four list-value
            /// links here.
            /// </summary>
            public static string Language_RefID = "_language[ListValueRefType]._ID";
            public static string Language_ReferenceCount = "_language[ListValueRefType]._objData[ListValueType]._referenceCount";
            public static string Language_Name = "_language[ListValueRefType]._objData[ListValueType]._name";
            public static string Language_ID = "_language[ListValueRefType]._objData[ListValueType]._ID";
            public static string Language_Alias = "_language[ListValueRefType]._objData[ListValueType]._alias";
            public static string Language_Status = "_language[ListValueRefType]._objData[ListValueType]._status";
            /// <summary>
            /// _IDNumber with a capital ID, the same segment that Case.InvolvedParty_IDNumber
            /// reaches through the client link. A lower-case variant would be a different string.
            /// </summary>
            public static string IDNumber = "_IDNumber";
            /// <summary>
            /// Final member of the whole set. Case.InvolvedParty_DefaultPhoneNumber is this segment
            /// behind the client link, so changing the literal here means updating that prefixed
            /// copy in Case as well.
            /// </summary>
            public static string DefaultPhoneNumber = "_defaultPhoneNumber";
        }

    }
}

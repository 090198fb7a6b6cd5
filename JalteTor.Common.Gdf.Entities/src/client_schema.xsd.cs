namespace JalteTor.Common.Gdf.Entities {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClientUnitBaseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyType))]
    public class ClientBaseType : DocumentType {
        
        private AccountManagerTypeCollection __AccountManagers;
        
        private PhoneNumberTypeCollection __PhoneNumbers;
        
        private StringCollection __EmailAddresses;
        
        private CategoryRefTypeCollection __Groups;
        
        private ListValueRefType __Language;
        
        private string __IDNumber;
        
        private string __DefaultPhoneNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("AccountManagers", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public AccountManagerType[] _AccountManagers {
            get {
                return AccountManagerTypeCollection.ToArray(this.__AccountManagers);
            }
            set {
                this.__AccountManagers = AccountManagerTypeCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public AccountManagerTypeCollection AccountManagers {
            get {
                if ((this.__AccountManagers == null)) {
                    this.__AccountManagers = new AccountManagerTypeCollection();
                }
                return this.__AccountManagers;
            }
            set {
                this.__AccountManagers = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PhoneNumbers", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public PhoneNumberType[] _PhoneNumbers {
            get {
                return PhoneNumberTypeCollection.ToArray(this.__PhoneNumbers);
            }
            set {
                this.__PhoneNumbers = PhoneNumberTypeCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public PhoneNumberTypeCollection PhoneNumbers {
            get {
                if ((this.__PhoneNumbers == null)) {
                    this.__PhoneNumbers = new PhoneNumberTypeCollection();
                }
                return this.__PhoneNumbers;
            }
            set {
                this.__PhoneNumbers = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EmailAddresses", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string[] _EmailAddresses {
            get {
                return StringCollection.ToArray(this.__EmailAddresses);
            }
            set {
                this.__EmailAddresses = StringCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public StringCollection EmailAddresses {
            get {
                if ((this.__EmailAddresses == null)) {
                    this.__EmailAddresses = new StringCollection();
                }
                return this.__EmailAddresses;
            }
            set {
                this.__EmailAddresses = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Groups", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public CategoryRefType[] _Groups {
            get {
                return CategoryRefTypeCollection.ToArray(this.__Groups);
            }
            set {
                this.__Groups = CategoryRefTypeCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CategoryRefTypeCollection Groups {
            get {
                if ((this.__Groups == null)) {
                    this.__Groups = new CategoryRefTypeCollection();
                }
                return this.__Groups;
            }
            set {
                this.__Groups = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Language", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _Language {
            get {
                return this.__Language;
            }
            set {
                this.__Language = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ListValueRefType Language {
            get {
                if ((this.__Language == null)) {
                    this.__Language = new ListValueRefType();
                }
                return this.__Language;
            }
            set {
                this.__Language = value;
            }
        }
        
        public string IDNumber {
            get {
                return this.__IDNumber;
            }
            set {
                this.__IDNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string DefaultPhoneNumber {
            get {
                return this.__DefaultPhoneNumber;
            }
            set {
                this.__DefaultPhoneNumber = value;
            }
        }
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static new ClientBaseType FromXml(string Xml) {
            return (ClientBaseType)(Serializer.FromXml(Xml, typeof(ClientBaseType)));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualType))]
    public class ClientUnitBaseType : ClientBaseType {
        
        private AddressTypeCollection __Addresses;
        
        private string __WebPage;
        
        [System.Xml.Serialization.XmlElementAttribute("Addresses", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public AddressType[] _Addresses {
            get {
                return AddressTypeCollection.ToArray(this.__Addresses);
            }
            set {
                this.__Addresses = AddressTypeCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public AddressTypeCollection Addresses {
            get {
                if ((this.__Addresses == null)) {
                    this.__Addresses = new AddressTypeCollection();
                }
                return this.__Addresses;
            }
            set {
                this.__Addresses = value;
            }
        }
        
        public string WebPage {
            get {
                return this.__WebPage;
            }
            set {
                this.__WebPage = value;
            }
        }
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static new ClientUnitBaseType FromXml(string Xml) {
            return (ClientUnitBaseType)(Serializer.FromXml(Xml, typeof(ClientUnitBaseType)));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class CompanyType : ClientUnitBaseType {
        
        private StringCollection __Departments;
        
        [System.Xml.Serialization.XmlElementAttribute("Departments", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string[] _Departments {
            get {
                return StringCollection.ToArray(this.__Departments);
            }
            set {
                this.__Departments = StringCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public StringCollection Departments {
            get {
                if ((this.__Departments == null)) {
                    this.__Departments = new StringCollection();
                }
                return this.__Departments;
            }
            set {
                this.__Departments = value;
            }
        }
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static new CompanyType FromXml(string Xml) {
            return (CompanyType)(Serializer.FromXml(Xml, typeof(CompanyType)));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class IndividualType : ClientUnitBaseType {
        
        private NameType __Name;
        
        private ListValueRefType __Title;
        
        private bool __Visible;
        
        [System.Xml.Serialization.XmlElementAttribute("Name", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public NameType _Name {
            get {
                return this.__Name;
            }
            set {
                this.__Name = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public NameType Name {
            get {
                if ((this.__Name == null)) {
                    this.__Name = new NameType();
                }
                return this.__Name;
            }
            set {
                this.__Name = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Title", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _Title {
            get {
                return this.__Title;
            }
            set {
                this.__Title = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ListValueRefType Title {
            get {
                if ((this.__Title == null)) {
                    this.__Title = new ListValueRefType();
                }
                return this.__Title;
            }
            set {
                this.__Title = value;
            }
        }
        
        public bool Visible {
            get {
                return this.__Visible;
            }
            set {
                this.__Visible = value;
            }
        }
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static new IndividualType FromXml(string Xml) {
            return (IndividualType)(Serializer.FromXml(Xml, typeof(IndividualType)));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class ContactType : ClientBaseType {
        
        private IndividualRefType __PersonalInformation;
        
        private CompanyRefType __Company;
        
        private ListValueRefType __JobTitle;
        
        private string __Department;
        
        [System.Xml.Serialization.XmlElementAttribute("PersonalInformation", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public IndividualRefType _PersonalInformation {
            get {
                return this.__PersonalInformation;
            }
            set {
                this.__PersonalInformation = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public IndividualRefType PersonalInformation {
            get {
                if ((this.__PersonalInformation == null)) {
                    this.__PersonalInformation = new IndividualRefType();
                }
                return this.__PersonalInformation;
            }
            set {
                this.__PersonalInformation = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Company", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public CompanyRefType _Company {
            get {
                return this.__Company;
            }
            set {
                this.__Company = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CompanyRefType Company {
            get {
                if ((this.__Company == null)) {
                    this.__Company = new CompanyRefType();
                }
                return this.__Company;
            }
            set {
                this.__Company = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JobTitle", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _JobTitle {
            get {
                return this.__JobTitle;
            }
            set {
                this.__JobTitle = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ListValueRefType JobTitle {
            get {
                if ((this.__JobTitle == null)) {
                    this.__JobTitle = new ListValueRefType();
                }
                return this.__JobTitle;
            }
            set {
                this.__JobTitle = value;
            }
        }
        
        public string Department {
            get {
                return this.__Department;
            }
            set {
                this.__Department = value;
            }
        }
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static new ContactType FromXml(string Xml) {
            return (ContactType)(Serializer.FromXml(Xml, typeof(ContactType)));
        }
    }
    
    public class AccountManagerTypeCollection : System.Collections.CollectionBase {
        
        public virtual AccountManagerType this[int index] {
            get {
                return ((AccountManagerType)(List[index]));
            }
            set {
                List[index] = value;
            }
        }
        
        public static AccountManagerType[] ToArray(AccountManagerTypeCollection AccountManagerTypeCollection) {
            if ((AccountManagerTypeCollection == null)) {
                return null;
            }
            return ((AccountManagerType[])(AccountManagerTypeCollection.InnerList.ToArray(typeof(AccountManagerType))));
        }
        
        public static AccountManagerTypeCollection FromArray(AccountManagerType[] Array) {
            AccountManagerTypeCollection Collection = new AccountManagerTypeCollection();
            if ((Array == null)) {
                return Collection;
            }
            for (int Counter = 0; (Counter < Array.GetLength(0)); Counter = (Counter + 1)) {
                Collection.Add(Array[Counter]);
            }
            return Collection;
        }
        
        public virtual int Add(AccountManagerType AccountManagerType) {
            return List.Add(AccountManagerType);
        }
        
        public virtual void AddRange(AccountManagerTypeCollection AccountManagerTypeCollection) {
            System.Collections.IEnumerator Enumerator = AccountManagerTypeCollection.GetEnumerator();
            AccountManagerType Item;
            while (Enumerator.MoveNext()) {
                Item = ((AccountManagerType)(Enumerator.Current));
                List.Add(Item);
            }
        }
        
        public virtual bool Contains(AccountManagerType AccountManagerType) {
            return List.Contains(AccountManagerType);
        }
        
        public virtual void Remove(AccountManagerType AccountManagerType) {
            List.Remove(AccountManagerType);
        }
        
        public virtual void Insert(int index, AccountManagerType AccountManagerType) {
            List.Insert(index, AccountManagerType);
        }
        
        public virtual int IndexOf(AccountManagerType AccountManagerType) {
            return List.IndexOf(AccountManagerType);
        }
        
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static AccountManagerTypeCollection FromXml(string Xml) {
            return (AccountManagerTypeCollection)(Serializer.FromXml(Xml, typeof(AccountManagerTypeCollection)));
        }
        
        public class Enumerator : System.Collections.IEnumerator {
            
            private System.Collections.IEnumerator _enumerator;
            
            public Enumerator(AccountManagerTypeCollection Collection) {
                _enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            public virtual AccountManagerType Current {
                get {
                    return ((AccountManagerType)(_enumerator.Current));
                }
            }
            
            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }
            
            public virtual void Reset() {
                _enumerator.Reset();
            }
            
            public virtual bool MoveNext() {
                return _enumerator.MoveNext();
            }
        }
    }

    public class AddressTypeCollection : System.Collections.CollectionBase {
        
        public virtual AddressType this[int index] {
            get {
                return ((AddressType)(List[index]));
            }
            set {
                List[index] = value;
            }
        }
        
        public static AddressType[] ToArray(AddressTypeCollection AddressTypeCollection) {
            if ((AddressTypeCollection == null)) {
                return null;
            }
            return ((AddressType[])(AddressTypeCollection.InnerList.ToArray(typeof(AddressType))));
        }
        
        public static AddressTypeCollection FromArray(AddressType[] Array) {
            AddressTypeCollection Collection = new AddressTypeCollection();
            if ((Array == null)) {
                return Collection;
            }
            for (int Counter = 0; (Counter < Array.GetLength(0)); Counter = (Counter + 1)) {
                Collection.Add(Array[Counter]);
            }
            return Collection;
        }
        
        public virtual int Add(AddressType AddressType) {
            return List.Add(AddressType);
        }
        
        public virtual void AddRange(AddressTypeCollection AddressTypeCollection) {
            System.Collections.IEnumerator Enumerator = AddressTypeCollection.GetEnumerator();
            AddressType Item;
            while (Enumerator.MoveNext()) {
                Item = ((AddressType)(Enumerator.Current));
                List.Add(Item);
            }
        }
        
        public virtual bool Contains(AddressType AddressType) {
            return List.Contains(AddressType);
        }
        
        public virtual void Remove(AddressType AddressType) {
            List.Remove(AddressType);
        }
        
        public virtual void Insert(int index, AddressType AddressType) {
            List.Insert(index, AddressType);
        }
        
        public virtual int IndexOf(AddressType AddressType) {
            return List.IndexOf(AddressType);
        }
        
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static AddressTypeCollection FromXml(string Xml) {
            return (AddressTypeCollection)(Serializer.FromXml(Xml, typeof(AddressTypeCollection)));
        }
        
        public class Enumerator : System.Collections.IEnumerator {
            
            private System.Collections.IEnumerator _enumerator;
            
            public Enumerator(AddressTypeCollection Collection) {
                _enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            public virtual AddressType Current {
                get {
                    return ((AddressType)(_enumerator.Current));
                }
            }
            
            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }
            
            public virtual void Reset() {
                _enumerator.Reset();
            }
            
            public virtual bool MoveNext() {
                return _enumerator.MoveNext();
            }
        }
    }

    public class CategoryRefTypeCollection : System.Collections.CollectionBase {
        
        public virtual CategoryRefType this[int index] {
            get {
                return ((CategoryRefType)(List[index]));
            }
            set {
                List[index] = value;
            }
        }
        
        public static CategoryRefType[] ToArray(CategoryRefTypeCollection CategoryRefTypeCollection) {
            if ((CategoryRefTypeCollection == null)) {
                return null;
            }
            return ((CategoryRefType[])(CategoryRefTypeCollection.InnerList.ToArray(typeof(CategoryRefType))));
        }
        
        public static CategoryRefTypeCollection FromArray(CategoryRefType[] Array) {
            CategoryRefTypeCollection Collection = new CategoryRefTypeCollection();
            if ((Array == null)) {
                return Collection;
            }
            for (int Counter = 0; (Counter < Array.GetLength(0)); Counter = (Counter + 1)) {
                Collection.Add(Array[Counter]);
            }
            return Collection;
        }
        
        public virtual int Add(CategoryRefType CategoryRefType) {
            return List.Add(CategoryRefType);
        }
        
        public virtual void AddRange(CategoryRefTypeCollection CategoryRefTypeCollection) {
            System.Collections.IEnumerator Enumerator = CategoryRefTypeCollection.GetEnumerator();
            CategoryRefType Item;
            while (Enumerator.MoveNext()) {
                Item = ((CategoryRefType)(Enumerator.Current));
                List.Add(Item);
            }
        }
        
        public virtual bool Contains(CategoryRefType CategoryRefType) {
            return List.Contains(CategoryRefType);
        }
        
        public virtual void Remove(CategoryRefType CategoryRefType) {
            List.Remove(CategoryRefType);
        }
        
        public virtual void Insert(int index, CategoryRefType CategoryRefType) {
            List.Insert(index, CategoryRefType);
        }
        
        public virtual int IndexOf(CategoryRefType CategoryRefType) {
            return List.IndexOf(CategoryRefType);
        }
        
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static CategoryRefTypeCollection FromXml(string Xml) {
            return (CategoryRefTypeCollection)(Serializer.FromXml(Xml, typeof(CategoryRefTypeCollection)));
        }
        
        public class Enumerator : System.Collections.IEnumerator {
            
            private System.Collections.IEnumerator _enumerator;
            
            public Enumerator(CategoryRefTypeCollection Collection) {
                _enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            public virtual CategoryRefType Current {
                get {
                    return ((CategoryRefType)(_enumerator.Current));
                }
            }
            
            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }
            
            public virtual void Reset() {
                _enumerator.Reset();
            }
            
            public virtual bool MoveNext() {
                return _enumerator.MoveNext();
            }
        }
    }

    public class PhoneNumberTypeCollection : System.Collections.CollectionBase {
        
        public virtual PhoneNumberType this[int index] {
            get {
                return ((PhoneNumberType)(List[index]));
            }
            set {
                List[index] = value;
            }
        }
        
        public static PhoneNumberType[] ToArray(PhoneNumberTypeCollection PhoneNumberTypeCollection) {
            if ((PhoneNumberTypeCollection == null)) {
                return null;
            }
            return ((PhoneNumberType[])(PhoneNumberTypeCollection.InnerList.ToArray(typeof(PhoneNumberType))));
        }
        
        public static PhoneNumberTypeCollection FromArray(PhoneNumberType[] Array) {
            PhoneNumberTypeCollection Collection = new PhoneNumberTypeCollection();
            if ((Array == null)) {
                return Collection;
            }
            for (int Counter = 0; (Counter < Array.GetLength(0)); Counter = (Counter + 1)) {
                Collection.Add(Array[Counter]);
            }
            return Collection;
        }
        
        public virtual int Add(PhoneNumberType PhoneNumberType) {
            return List.Add(PhoneNumberType);
        }
        
        public virtual void AddRange(PhoneNumberTypeCollection PhoneNumberTypeCollection) {
            System.Collections.IEnumerator Enumerator = PhoneNumberTypeCollection.GetEnumerator();
            PhoneNumberType Item;
            while (Enumerator.MoveNext()) {
                Item = ((PhoneNumberType)(Enumerator.Current));
                List.Add(Item);
            }
        }
        
        public virtual bool Contains(PhoneNumberType PhoneNumberType) {
            return List.Contains(PhoneNumberType);
        }
        
        public virtual void Remove(PhoneNumberType PhoneNumberType) {
            List.Remove(PhoneNumberType);
        }
        
        public virtual void Insert(int index, PhoneNumberType PhoneNumberType) {
            List.Insert(index, PhoneNumberType);
        }
        
        public virtual int IndexOf(PhoneNumberType PhoneNumberType) {
            return List.IndexOf(PhoneNumberType);
        }
        
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static PhoneNumberTypeCollection FromXml(string Xml) {
            return (PhoneNumberTypeCollection)(Serializer.FromXml(Xml, typeof(PhoneNumberTypeCollection)));
        }
        
        public class Enumerator : System.Collections.IEnumerator {
            
            private System.Collections.IEnumerator _enumerator;
            
            public Enumerator(PhoneNumberTypeCollection Collection) {
                _enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            public virtual PhoneNumberType Current {
                get {
                    return ((PhoneNumberType)(_enumerator.Current));
                }
            }
            
            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }
            
            public virtual void Reset() {
                _enumerator.Reset();
            }
            
            public virtual bool MoveNext() {
                return _enumerator.MoveNext();
            }
        }
    }
}

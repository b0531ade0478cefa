/*
 * Defines an Entity Framework entity for a person whose scalar property setters each wrap the
 * field write in the base class's change-reporting calls, and whose navigation properties hand all
 * work to the relationship manager. The factory method builds an instance through those same
 * setters, so their checks and notifications apply there too. Scalar values live in private
 * backing fields. Related entities are not stored in fields; each access looks them up by
 * relationship name and target role. IsReference on the data contract keeps object identity across
 * WCF serialization, and the XML and SOAP ignore attributes keep the navigation properties out of
 * those serializers.
 */
namespace SchoolEntitiesLibrary
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SchoolEntitiesLibrary", Name="Person")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Person : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Person object.
        /// </summary>
        /// <param name="personID">Initial value of PersonID.</param>
        /// <param name="lastName">Initial value of LastName.</param>
        /// <param name="firstName">Initial value of FirstName.</param>
        public static Person CreatePerson(int personID, global::System.String lastName, global::System.String firstName)
        {
            // The values go through the public setters rather than the fields, so the non-null
            // checks on LastName and FirstName run here as well; HireDate and EnrollmentDate stay
            // null.
            Person person = new Person();
            person.PersonID = personID;
            person.LastName = lastName;
            person.FirstName = firstName;
            return person;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PersonID
        {
            get
            {
                return _PersonID;
            }
            set
            {
                // ReportPropertyChanging must run before the field changes so the change tracker
                // can capture the original value. ReportPropertyChanged then marks the property
                // modified and raises notifications, so dropping either call loses tracking of
                // this key.
                this.ReportPropertyChanging("PersonID");
                // For an int, SetValidValue returns the value unchanged, so any int is accepted,
                // including 0.
                _PersonID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PersonID");
            }
        }
        private global::System.Int32 _PersonID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                this.ReportPropertyChanging("LastName");
                // The false argument declares the value non-nullable, matching IsNullable=false on
                // the attribute. Passing null throws a ConstraintException instead of storing it.
                _LastName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LastName");
            }
        }
        private global::System.String _LastName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                this.ReportPropertyChanging("FirstName");
                // Same rule as LastName: only null is rejected, so an empty string is stored as
                // given.
                _FirstName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _FirstName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> HireDate
        {
            get
            {
                return _HireDate;
            }
            set
            {
                this.ReportPropertyChanging("HireDate");
                // Null is a valid value here, so a hire date is cleared by assigning null.
                _HireDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HireDate");
            }
        }
        private Nullable<global::System.DateTime> _HireDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EnrollmentDate
        {
            get
            {
                return _EnrollmentDate;
            }
            set
            {
                this.ReportPropertyChanging("EnrollmentDate");
                _EnrollmentDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EnrollmentDate");
            }
        }
        private Nullable<global::System.DateTime> _EnrollmentDate;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolEntitiesLibrary", "FK_CourseGrade_Student", "CourseGrade")]
        public EntityCollection<CourseGrade> CourseGrade
        {
            get
            {
                // Nothing is cached in a field; every read asks the relationship manager for the
                // collection tied to the FK_CourseGrade_Student relationship and the CourseGrade
                // role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CourseGrade>("SchoolEntitiesLibrary.FK_CourseGrade_Student", "CourseGrade");
            }
            set
            {
                // A null assignment is ignored and leaves the existing collection in place. A
                // non-null one is passed to InitializeRelatedCollection, which attaches a whole
                // collection, such as one produced by deserialization, rather than adding members.
                if((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CourseGrade>("SchoolEntitiesLibrary.FK_CourseGrade_Student", "CourseGrade", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolEntitiesLibrary", "FK_OfficeAssignment_Person", "OfficeAssignment")]
        public OfficeAssignment OfficeAssignment
        {
            get
            {
                // Returns the Value of the related reference, which is null when no office
                // assignment is loaded or assigned.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OfficeAssignment>("SchoolEntitiesLibrary.FK_OfficeAssignment_Person", "OfficeAssignment").Value;
            }
            // Setting Value on the reference changes the link, so assigning null removes this
            // person's current office assignment from the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OfficeAssignment>("SchoolEntitiesLibrary.FK_OfficeAssignment_Person", "OfficeAssignment").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<OfficeAssignment> OfficeAssignmentReference
        {
            get
            {
                // Exposes the EntityReference itself rather than its Value, so callers can work
                // with the relationship object. BrowsableAttribute(false) hides it from designer
                // property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OfficeAssignment>("SchoolEntitiesLibrary.FK_OfficeAssignment_Person", "OfficeAssignment");
            }
            set
            {
                // As with the collections, null is ignored; a non-null reference is installed with
                // InitializeRelatedReference instead of setting Value.
                if((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OfficeAssignment>("SchoolEntitiesLibrary.FK_OfficeAssignment_Person", "OfficeAssignment", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolEntitiesLibrary", "CourseInstructor", "Course")]
        public EntityCollection<Course> Course
        {
            get
            {
                // Uses the CourseInstructor relationship, so these are the courses linked to this
                // person as instructor, kept separate from the CourseGrade collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Course>("SchoolEntitiesLibrary.CourseInstructor", "Course");
            }
            set
            {
                // A null assignment leaves the current course collection untouched; only a
                // non-null collection is attached.
                if((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Course>("SchoolEntitiesLibrary.CourseInstructor", "Course", value);
                }
            }
        }

        #endregion
    }
}

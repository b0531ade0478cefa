/*
 * Declares the course grade entity, keyed by its enrollment number. IsReference makes the data
 * contract serializer keep object identity, which lets a grade and its owning person refer to each
 * other without either being copied twice.
 */
namespace SchoolEntitiesLibrary
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SchoolEntitiesLibrary", Name="CourseGrade")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CourseGrade : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EnrollmentID
        {
            get
            {
                return _EnrollmentID;
            }
            set
            {
                this.ReportPropertyChanging("EnrollmentID");
                // SetValidValue passes the value through the model's validity check, and a
                // non-nullable int has nothing to reject.
                _EnrollmentID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EnrollmentID");
            }
        }
        private global::System.Int32 _EnrollmentID;

        #endregion
    }
}

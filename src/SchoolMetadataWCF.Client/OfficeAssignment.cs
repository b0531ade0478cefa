/*
 * Declares the office assignment entity, keyed by the instructor number and linked by the model's
 * relationship attributes to at most one person. It can be serialized by data contract with
 * reference tracking and by the binary formatter.
 */
namespace SchoolEntitiesLibrary
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SchoolEntitiesLibrary", Name="OfficeAssignment")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class OfficeAssignment : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 InstructorID
        {
            get
            {
                return _InstructorID;
            }
            set
            {
                this.ReportPropertyChanging("InstructorID");
                _InstructorID = StructuralObject.SetValidValue(value);
                // This is raised only after the field holds the new value, so a listener reading
                // InstructorID sees the updated number.
                this.ReportPropertyChanged("InstructorID");
            }
        }
        private global::System.Int32 _InstructorID;

        #endregion
    }
}

/*
 * Declares the course entity with its integer key, marked for the Entity Framework model. Data
 * contract serialization by reference means a course shared within a person graph is written once
 * and rebuilt as the same object.
 */
namespace SchoolEntitiesLibrary
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SchoolEntitiesLibrary", Name="Course")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Course : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CourseID
        {
            get
            {
                return _CourseID;
            }
            set
            {
                // This is reported before the field is overwritten so change tracking still sees
                // the old value, and the changed report follows the write.
                this.ReportPropertyChanging("CourseID");
                _CourseID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CourseID");
            }
        }
        private global::System.Int32 _CourseID;

        #endregion
    }
}

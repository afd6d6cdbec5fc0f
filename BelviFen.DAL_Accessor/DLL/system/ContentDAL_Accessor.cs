/*
 * Lets tests call the members of BelviFen.DAL.DLL.system.ContentDAL through reflection. Its one
 * wrapper forwards four integers and a date to the target by name and exact signature and unboxes
 * the bool it returns. The generic data-access members come from DalManager_Accessor over Content
 * and act on the same PrivateObject.
 */
#pragma warning disable 1591

namespace BelviFen.DAL.DLL.system {
    
    
    /// <summary>
    ///Accessor for ContentDAL
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.system.ContentDAL")]
    public class ContentDAL_Accessor : global::BelviFen.DAL.DLL.DalManager_Accessor<global::BelviFen.DomainModel.Entities.Content> {
        /// <summary>
        /// Hides the base field so this accessor's PrivateType points at ContentDAL instead of the
        /// closed generic type.
        /// </summary>
        protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static ContentDAL_Accessor() {
            // If this assembly name and full type name stop resolving, the static constructor
            // throws, and each later use reports TypeInitializationException.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.system.ContentDAL");
        }
        
        /// <summary>
        ///Initializes a new accessor instance
        ///</summary>
        public ContentDAL_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }

        #region Static accessor

        /// <summary>
        ///Shadow Type for static accessor method overloading.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return ContentDAL_Accessor.m_privateType;
            }
        }

        /// <summary>
        ///Attach shadow to existing object, for instance method accessor.
        ///</summary>
        public new static ContentDAL_Accessor AttachShadow(object target) {
            // Binds an existing ContentDAL object to this class's PrivateType; 'new' keeps the
            // return typed as ContentDAL_Accessor.
            return new global::BelviFen.DAL.DLL.system.ContentDAL_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, ContentDAL_Accessor.m_privateType));
        }

        #endregion

        #region Method accessors

        /// <summary>
        ///UpdateContent
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateContent@5")]
        public bool UpdateContent(int users, int devices, int days, global::System.DateTime date, int licenseType) {
            // The order here is three ints, a DateTime and an int; it must match both the target
            // signature and the value array below, or the lookup fails or values reach the wrong
            // parameters.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(int),
                    typeof(int),
                    typeof(int),
                    typeof(global::System.DateTime),
                    typeof(int)};
            // The values are boxed in declared order, so each boxed type lines up with its entry
            // in the Type array above.
            object[] parameters = new object[] {
                    users,
                    devices,
                    days,
                    date,
                    licenseType};
            // Unboxing to bool; a null result would throw NullReferenceException rather than read
            // as false.
            return ((bool)(m_privateObject.Invoke("UpdateContent", param_types, parameters)));
        }
        #endregion
    }
}
#pragma warning restore 1591

/*
 * Exposes the DAL class BelviFen.DAL.DLL.Report.ReportTemplate to unit tests through MSTest
 * reflection wrappers. The type is resolved once in the static constructor, and AttachShadow binds
 * a live instance to it. Each of the three lookup proxies passes one string to the same-named
 * target method and casts the object it returns to IList<ReportTemplate>.
 */
namespace BelviFen.DAL.DLL.Report
{
    
    
    /// <summary>
    ///ReportTemplate_Accessor 的访问器类，旨在包含所有 ReportTemplate 单元测试的
    ///PrivateObject 参数。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Report.ReportTemplate")]
    public class ReportTemplate_Accessor : DalManager_Accessor<global::BelviFen.DomainModel.Entities.ReportTemplate>
    {
        
        /// <summary>
        ///取得或设置由特殊访问器所访问的目标对象中的字段或属性，
        ///这是一个属性<see cref="PrivateType"/>及变更本属性<see cref="PrivateObject"/>所
        ///取得的值
        ///</summary>
        static protected global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Resolution happens on first use of the class. A mismatch therefore shows up as a
        /// TypeInitializationException in whichever test touches ReportTemplate_Accessor first.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Usage", "CA2207:InitializeValueTypeStaticFields")]
        static ReportTemplate_Accessor()
        {
            // The version in this name must match the built BelviFen.DAL assembly for the
            // ReportTemplate type to load.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Report.ReportTemplate");
        }
        
        /// <summary>
        ///初始化 ReportTemplate_Accessor 类的新实例，包含要
        ///访问的指定对象。
        ///</summary>
        /// <param name="target">
        /// <see cref="Object"/> 即 ReportTemplate_Accessor 正访问的代理对象。
        ///</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Performance", "CA1805:Do not initialize unnecessarily", Justification="Code is generated")]
        public ReportTemplate_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        ///获取用于对静态成员访问的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType"/>对象(能够使用
        ///泛型访问器)。
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            // Returns the one PrivateType shared by all instances, for calling static members of
            // ReportTemplate.
            get
            {
                return ReportTemplate_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        ///获取要使用访问元素的代理的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject"/>。
        ///</summary>
        public static global::BelviFen.DAL.DLL.Report.ReportTemplate_Accessor AttachShadow(object value)
        {
            // The wrapped value is looked up through the ReportTemplate type, not through its own
            // runtime type.
            return new global::BelviFen.DAL.DLL.Report.ReportTemplate_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(value, ReportTemplate_Accessor.m_privateType));
        }
        
        /// <summary>
        ///FindAll 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FindAll@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.ReportTemplate> FindAll(string type)
        {
            // The single string entry matches the @1 in the attribute. A null type argument still
            // finds this method, because lookup uses paramTypes.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string)};
            object[] args = new object[] {
                    type};
            ;
            // A null result stays null after the cast. Any other object must implement
            // IList<ReportTemplate>, or the cast throws InvalidCastException.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.ReportTemplate>)(this.m_privateObject.Invoke("FindAll", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetReportTemplateByType 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetReportTemplateByType@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.ReportTemplate> GetReportTemplateByType(string type)
        {
            // This has the same single-string shape as FindAll. Only the name string given to
            // Invoke separates the two, and a misspelt name fails only at run time.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string)};
            object[] args = new object[] {
                    type};
            ;
            // Results go through the same IList cast as FindAll.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.ReportTemplate>)(this.m_privateObject.Invoke("GetReportTemplateByType", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetReportTemplate 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetReportTemplate@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.ReportTemplate> GetReportTemplate(string reportId)
        {
            // reportId is a string here, not a number, so the paramTypes entry must stay
            // typeof(string) to find the target method.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string)};
            object[] args = new object[] {
                    reportId};
            ;
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.ReportTemplate>)(this.m_privateObject.Invoke("GetReportTemplate", paramTypes, args)));
            ;
        }
    }
}

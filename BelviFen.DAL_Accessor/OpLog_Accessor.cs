/*
 * Lets unit tests drive the members of OpLog, an NHibernate interceptor type, through MSTest
 * reflection helpers. OpLog_Accessor holds a PrivateObject through BaseShadow. Each forwarding
 * method fills a Type array that picks the overload and an object array of arguments, swaps any
 * shadow argument for its Target, then calls Invoke by member name and casts the result back.
 * Fields are reached with GetField and SetField instead of a method call. The nested OperateType
 * does the same for OpLog's enum and exposes two of its members as real enum values.
 */
namespace BelviFen.DAL {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using NHibernate;
    using NHibernate.SqlCommand;
    using NHibernate.Type;
    using System;
    using System.Collections;
    using BelviFen.DAL;
    using BelviFen.DomainModel.Entities;
    
    
    /// <summary>
    /// Test-side shadow of the internal OpLog type. Every member forwards by reflection through the
    /// wrapped PrivateObject, so a renamed or re-typed member on OpLog fails at run time in the
    /// test, not at compile time.
    /// </summary>
    [Shadowing("BelviFen.DAL.OpLog")]
    public class OpLog_Accessor : BaseShadow, IInterceptor {
        
        /// <summary>
        /// Shared by every instance of this accessor and set once in the static constructor, so it
        /// is ready before AttachShadow or any static member uses it. OperateType below declares
        /// its own field of the same name, which it uses instead of this one.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static OpLog_Accessor() {
            // The type is found by assembly display name and full type name. If the assembly
            // version or type name changes, this string must change with it, or every accessor
            // call throws when the type is first used.
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.OpLog");
        }
        
        /// <summary>
        /// The PrivateObject is kept by BaseShadow as m_privateObject, which every forwarding
        /// member in this class calls through.
        /// </summary>
        public OpLog_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Gives tests the PrivateType itself, for static members of OpLog that this accessor does
        /// not wrap.
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing OpLog instance so tests can drive its private members. The argument
        /// must really be an OpLog, because PrivateObject binds members against m_privateType.
        /// </summary>
        public static OpLog_Accessor AttachShadow(object a) {
            // PrivateObject wraps the given reference, so calls through two accessors attached to
            // the same object reach the same OpLog.
            return new OpLog_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// The text after @ in each Shadowing attribute here matches the method's parameter count,
        /// for example FindDirty@6 with six parameters and get_Session@0 with none.
        /// </summary>
        [Shadowing("AfterTransactionBegin@1")]
        public void AfterTransactionBegin(ITransaction tx) {
            // The Type array picks the overload by exact parameter types, so it must match the
            // declared signature even when the argument is null.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(ITransaction);
            b[0] = tx;
            // Only parameters typed object get the shadow unwrap in this class. Typed parameters
            // such as this ITransaction go into the argument array unchanged.
            this.m_privateObject.Invoke("AfterTransactionBegin", ((System.Type[])(a)), b);
        }
        
        [Shadowing("AfterTransactionCompletion@1")]
        public void AfterTransactionCompletion(ITransaction tx) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(ITransaction);
            b[0] = tx;
            // Same single-argument pattern as AfterTransactionBegin: one type entry, one argument,
            // no return value.
            this.m_privateObject.Invoke("AfterTransactionCompletion", ((System.Type[])(a)), b);
        }
        
        [Shadowing("BeforeTransactionCompletion@1")]
        public void BeforeTransactionCompletion(ITransaction tx) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(ITransaction);
            b[0] = tx;
            // Forwards like the two transaction methods above. The call order of the three is up
            // to the caller, because this accessor adds no ordering of its own.
            this.m_privateObject.Invoke("BeforeTransactionCompletion", ((System.Type[])(a)), b);
        }
        
        /// <summary>
        /// Arguments that are themselves shadows are unwrapped to their Target before the call,
        /// because the real method expects the hidden type and not the accessor. Null is passed
        /// through unchanged.
        /// </summary>
        [Shadowing("FindDirty@6")]
        public int[] FindDirty(object entity, object id, object[] currentState, object[] previousState, string[] propertyNames, IType[] types) {
            // Entries follow the declared parameter order. Swapping the two object[] entries would
            // still bind, because their types match, but the states would then reach the wrong
            // parameters.
            System.Type[] a = new System.Type[6];
            object[] b = new object[6];
            a[0] = typeof(object);
            a[1] = typeof(object);
            a[2] = typeof(object[]);
            a[3] = typeof(object[]);
            a[4] = typeof(string[]);
            a[5] = typeof(IType[]);
            // c and d are only an alias for b and an index, so c[d] = e fills slot 0 of b. The id
            // block below uses g and h the same way for slot 1.
            object[] c = b;
            int d = 0;
            object e;
            // Unwraps the entity as described for the method. The same pattern repeats for id
            // below and in the other forwarding methods.
            if ((entity != null)) {
                BaseShadow f = (entity as BaseShadow);
                if ((entity is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = entity;
                }
            }
            else {
                e = null;
            }
            // Example: an OpLog_Accessor passed as entity is stored here as its wrapped OpLog. A
            // plain domain entity is stored as itself.
            c[d] = e;
            object[] g = b;
            int h = 1;
            object i;
            if ((id != null)) {
                BaseShadow j = (id as BaseShadow);
                if ((id is BaseShadow)) {
                    i = j.Target;
                }
                else {
                    i = id;
                }
            }
            else {
                i = null;
            }
            g[h] = i;
            // The arrays are passed by reference, so any element the invoked method writes into
            // currentState is visible to the caller afterwards.
            b[2] = currentState;
            b[3] = previousState;
            b[4] = propertyNames;
            b[5] = types;
            // The result is cast straight to int[]. A null return stays null, and a return of any
            // other type throws InvalidCastException here.
            return ((int[])(this.m_privateObject.Invoke("FindDirty", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        /// IInterceptor also declares GetEntity and Instantiate; they forward like the members
        /// around them.
        /// </summary>
        [Shadowing("GetEntity@2")]
        public object GetEntity(string entityName, object id) {
            // Only id gets the unwrap check. entityName is a string and goes into slot 0 as it is.
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(object);
            // A null entityName is stored as null. The Type array still selects the (string,
            // object) overload.
            b[0] = entityName;
            object[] c = b;
            int d = 1;
            object e;
            if ((id != null)) {
                BaseShadow f = (id as BaseShadow);
                if ((id is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = id;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            // The result comes back as object with no cast, so whatever GetEntity returns, null
            // included, reaches the test unchanged.
            return this.m_privateObject.Invoke("GetEntity", ((System.Type[])(a)), b);
        }
        
        [Shadowing("GetEntityName@1")]
        public string GetEntityName(object entity) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(object);
            object[] c = b;
            int d = 0;
            object e;
            if ((entity != null)) {
                BaseShadow f = (entity as BaseShadow);
                if ((entity is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = entity;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            // A null result casts to a null string. A non-string result throws
            // InvalidCastException here.
            return ((string)(this.m_privateObject.Invoke("GetEntityName", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        /// The argument layout and the unwrapping of id are the same as in GetEntity. Only the
        /// invoked member name differs.
        /// </summary>
        [Shadowing("Instantiate@2")]
        public object Instantiate(string entityName, object id) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(object);
            b[0] = entityName;
            object[] c = b;
            int d = 1;
            object e;
            if ((id != null)) {
                BaseShadow f = (id as BaseShadow);
                if ((id is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = id;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            // Returned as object without a cast, so a null instance passes straight through.
            return this.m_privateObject.Invoke("Instantiate", ((System.Type[])(a)), b);
        }
        
        /// <summary>
        /// Only one argument is needed, so just the entity block of the usual unwrap pattern
        /// appears here.
        /// </summary>
        [Shadowing("IsTransient@1")]
        public System.Nullable<bool> IsTransient(object entity) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(object);
            object[] c = b;
            int d = 0;
            object e;
            if ((entity != null)) {
                BaseShadow f = (entity as BaseShadow);
                if ((entity is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = entity;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            // The result is a nullable bool, so a null from OpLog passes through as "no opinion"
            // instead of failing the cast.
            return ((System.Nullable<bool>)(this.m_privateObject.Invoke("IsTransient", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        /// Both parameters are typed object, so both use the unwrap pattern, filling slots 0 and 1
        /// of b.
        /// </summary>
        [Shadowing("OnCollectionRecreate@2")]
        public void OnCollectionRecreate(object collection, object key) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(object);
            object[] c = b;
            int d = 0;
            object e;
            if ((collection != null)) {
                BaseShadow f = (collection as BaseShadow);
                if ((collection is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = collection;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            object[] g = b;
            int h = 1;
            object i;
            if ((key != null)) {
                BaseShadow j = (key as BaseShadow);
                if ((key is BaseShadow)) {
                    i = j.Target;
                }
                else {
                    i = key;
                }
            }
            else {
                i = null;
            }
            g[h] = i;
            // Collection and key are both unwrapped before this call, the same as entity and id
            // elsewhere.
            this.m_privateObject.Invoke("OnCollectionRecreate", ((System.Type[])(a)), b);
        }
        
        /// <summary>
        /// Same two-slot unwrap as OnCollectionRecreate, and also no return value.
        /// </summary>
        [Shadowing("OnCollectionRemove@2")]
        public void OnCollectionRemove(object collection, object key) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(object);
            object[] c = b;
            int d = 0;
            object e;
            if ((collection != null)) {
                BaseShadow f = (collection as BaseShadow);
                if ((collection is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = collection;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            object[] g = b;
            int h = 1;
            object i;
            if ((key != null)) {
                BaseShadow j = (key as BaseShadow);
                if ((key is BaseShadow)) {
                    i = j.Target;
                }
                else {
                    i = key;
                }
            }
            else {
                i = null;
            }
            g[h] = i;
            // Any exception from the real method comes out of this Invoke call. The accessor does
            // not catch it.
            this.m_privateObject.Invoke("OnCollectionRemove", ((System.Type[])(a)), b);
        }
        
        /// <summary>
        /// Third copy of the collection and key forwarding. Only the member name passed to Invoke
        /// differs.
        /// </summary>
        [Shadowing("OnCollectionUpdate@2")]
        public void OnCollectionUpdate(object collection, object key) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(object);
            object[] c = b;
            int d = 0;
            object e;
            if ((collection != null)) {
                BaseShadow f = (collection as BaseShadow);
                if ((collection is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = collection;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            object[] g = b;
            int h = 1;
            object i;
            if ((key != null)) {
                BaseShadow j = (key as BaseShadow);
                if ((key is BaseShadow)) {
                    i = j.Target;
                }
                else {
                    i = key;
                }
            }
            else {
                i = null;
            }
            g[h] = i;
            this.m_privateObject.Invoke("OnCollectionUpdate", ((System.Type[])(a)), b);
        }
        
        /// <summary>
        /// Five parameters: entity and id are unwrapped into slots 0 and 1, and the state, names
        /// and types arrays fill slots 2 to 4 unchanged.
        /// </summary>
        [Shadowing("OnLoad@5")]
        public bool OnLoad(object entity, object id, object[] state, string[] propertyNames, IType[] types) {
            System.Type[] a = new System.Type[5];
            object[] b = new object[5];
            a[0] = typeof(object);
            a[1] = typeof(object);
            a[2] = typeof(object[]);
            a[3] = typeof(string[]);
            a[4] = typeof(IType[]);
            object[] c = b;
            int d = 0;
            object e;
            if ((entity != null)) {
                BaseShadow f = (entity as BaseShadow);
                if ((entity is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = entity;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            object[] g = b;
            int h = 1;
            object i;
            if ((id != null)) {
                BaseShadow j = (id as BaseShadow);
                if ((id is BaseShadow)) {
                    i = j.Target;
                }
                else {
                    i = id;
                }
            }
            else {
                i = null;
            }
            g[h] = i;
            // state is the same array object the caller holds, so values the interceptor writes
            // into it are seen by the caller once this call returns.
            b[2] = state;
            b[3] = propertyNames;
            b[4] = types;
            // Unboxing to bool throws if the invoked method returns null, so OpLog must always
            // return a value here.
            return ((bool)(this.m_privateObject.Invoke("OnLoad", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        /// SqlString is passed as is and not unwrapped, because it is a library type and never a
        /// shadow.
        /// </summary>
        [Shadowing("OnPrepareStatement@1")]
        public SqlString OnPrepareStatement(SqlString sql) {
            // The single type entry is SqlString, so the overload is bound on that exact type.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(SqlString);
            b[0] = sql;
            // A null return casts to a null SqlString. Any other non-SqlString return throws
            // InvalidCastException.
            return ((SqlString)(this.m_privateObject.Invoke("OnPrepareStatement", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        /// The collection is passed unchanged. Shadows stored inside it are not unwrapped, because
        /// only top-level object arguments get that treatment.
        /// </summary>
        [Shadowing("PreFlush@1")]
        public void PreFlush(ICollection entities) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(ICollection);
            b[0] = entities;
            this.m_privateObject.Invoke("PreFlush", ((System.Type[])(a)), b);
        }
        
        /// <summary>
        /// Same five-slot layout as OnLoad, but the result is discarded because the method returns
        /// void.
        /// </summary>
        [Shadowing("OnDelete@5")]
        public void OnDelete(object entity, object id, object[] state, string[] propertyNames, IType[] types) {
            System.Type[] a = new System.Type[5];
            object[] b = new object[5];
            a[0] = typeof(object);
            a[1] = typeof(object);
            a[2] = typeof(object[]);
            a[3] = typeof(string[]);
            a[4] = typeof(IType[]);
            object[] c = b;
            int d = 0;
            object e;
            if ((entity != null)) {
                BaseShadow f = (entity as BaseShadow);
                if ((entity is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = entity;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            object[] g = b;
            int h = 1;
            object i;
            if ((id != null)) {
                BaseShadow j = (id as BaseShadow);
                if ((id is BaseShadow)) {
                    i = j.Target;
                }
                else {
                    i = id;
                }
            }
            else {
                i = null;
            }
            g[h] = i;
            b[2] = state;
            b[3] = propertyNames;
            b[4] = types;
            this.m_privateObject.Invoke("OnDelete", ((System.Type[])(a)), b);
        }
        
        /// <summary>
        /// Six slots, matching FindDirty: entity and id are unwrapped, and the two state arrays,
        /// names and types are passed by reference.
        /// </summary>
        [Shadowing("OnFlushDirty@6")]
        public bool OnFlushDirty(object entity, object id, object[] currentState, object[] previousState, string[] propertyNames, IType[] types) {
            System.Type[] a = new System.Type[6];
            object[] b = new object[6];
            a[0] = typeof(object);
            a[1] = typeof(object);
            a[2] = typeof(object[]);
            a[3] = typeof(object[]);
            a[4] = typeof(string[]);
            a[5] = typeof(IType[]);
            object[] c = b;
            int d = 0;
            object e;
            if ((entity != null)) {
                BaseShadow f = (entity as BaseShadow);
                if ((entity is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = entity;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            object[] g = b;
            int h = 1;
            object i;
            if ((id != null)) {
                BaseShadow j = (id as BaseShadow);
                if ((id is BaseShadow)) {
                    i = j.Target;
                }
                else {
                    i = id;
                }
            }
            else {
                i = null;
            }
            g[h] = i;
            b[2] = currentState;
            b[3] = previousState;
            b[4] = propertyNames;
            b[5] = types;
            // As in OnLoad, a null return cannot be unboxed to bool and throws here.
            return ((bool)(this.m_privateObject.Invoke("OnFlushDirty", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        /// Same argument layout as OnLoad. The state array is shared with the caller, so changes
        /// made by the real method are visible after the call.
        /// </summary>
        [Shadowing("OnSave@5")]
        public bool OnSave(object entity, object id, object[] state, string[] propertyNames, IType[] types) {
            System.Type[] a = new System.Type[5];
            object[] b = new object[5];
            a[0] = typeof(object);
            a[1] = typeof(object);
            a[2] = typeof(object[]);
            a[3] = typeof(string[]);
            a[4] = typeof(IType[]);
            object[] c = b;
            int d = 0;
            object e;
            if ((entity != null)) {
                BaseShadow f = (entity as BaseShadow);
                if ((entity is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = entity;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            object[] g = b;
            int h = 1;
            object i;
            if ((id != null)) {
                BaseShadow j = (id as BaseShadow);
                if ((id is BaseShadow)) {
                    i = j.Target;
                }
                else {
                    i = id;
                }
            }
            else {
                i = null;
            }
            g[h] = i;
            b[2] = state;
            b[3] = propertyNames;
            b[4] = types;
            // The bool result is unboxed here, so the real OnSave must return a value.
            return ((bool)(this.m_privateObject.Invoke("OnSave", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        /// Mirrors PreFlush. The collection goes in untouched, elements included.
        /// </summary>
        [Shadowing("PostFlush@1")]
        public void PostFlush(ICollection entities) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(ICollection);
            b[0] = entities;
            this.m_privateObject.Invoke("PostFlush", ((System.Type[])(a)), b);
        }
        
        /// <summary>
        /// The ISession is passed as it is. The accessor only forwards to the real SetSession, so
        /// whatever that method does with the session is up to OpLog.
        /// </summary>
        [Shadowing("SetSession@1")]
        public void SetSession(ISession sessionLocal) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(ISession);
            b[0] = sessionLocal;
            this.m_privateObject.Invoke("SetSession", ((System.Type[])(a)), b);
        }
        
        /// <summary>
        /// The property is reached through its getter method get_Session, which lets any logic in
        /// the real getter run, unlike the session field accessor further down.
        /// </summary>
        [Shadowing("Session")]
        public ISession Session {
            [Shadowing("get_Session@0")]
            get {
                // Empty Type and argument arrays select the getter overload that takes no
                // parameters.
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((ISession)(this.m_privateObject.Invoke("get_Session", ((System.Type[])(a)), b)));
            }
        }
        
        /// <summary>
        /// id is an int, so it is boxed as is. Only the entity needs unwrapping.
        /// </summary>
        [Shadowing("AddLog@4")]
        public void AddLog(object entity, int id, string action, string details) {
            // The second type entry is int, so a real method whose id parameter has another type
            // would fail to bind here at run time.
            System.Type[] a = new System.Type[4];
            object[] b = new object[4];
            a[0] = typeof(object);
            a[1] = typeof(int);
            a[2] = typeof(string);
            a[3] = typeof(string);
            object[] c = b;
            int d = 0;
            object e;
            if ((entity != null)) {
                BaseShadow f = (entity as BaseShadow);
                if ((entity is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = entity;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            // A value-type argument cannot be a shadow, so it needs no unwrap check.
            b[1] = id;
            // action and details are strings and go into slots 2 and 3 unchanged. Null is allowed
            // at this level.
            b[2] = action;
            b[3] = details;
            this.m_privateObject.Invoke("AddLog", ((System.Type[])(a)), b);
        }
        
        /// <summary>
        /// Reads and writes the private field directly, with no method call. This is separate from
        /// the Session property above, which goes through get_Session.
        /// </summary>
        [Shadowing("session")]
        public ISession session {
            get {
                return ((ISession)(this.m_privateObject.GetField("session")));
            }
            set {
                // Writing here replaces the field directly and skips any logic in SetSession.
                this.m_privateObject.SetField("session", value);
            }
        }
        
        /// <summary>
        /// Exposes the private list field without a setter. Tests can only inspect or mutate the
        /// existing list instance.
        /// </summary>
        [Shadowing("list")]
        public IList list {
            get {
                // Each read fetches the field afresh, so a list that OpLog replaced is seen on the
                // next access.
                return ((IList)(this.m_privateObject.GetField("list")));
            }
        }
        
        /// <summary>
        /// Shadow of the nested enum OpLog+OperateType. The enum's underlying value is stored in
        /// the compiler field value__.
        /// </summary>
        [Shadowing("BelviFen.DAL.OpLog+OperateType")]
        public class OperateType : BaseShadow {
            
            /// <summary>
            /// Separate from the outer class's m_privateType. Inside OperateType this name refers
            /// to the enum's PrivateType.
            /// </summary>
            protected static PrivateType m_privateType;
            
            static OperateType() {
                // The + joins the outer type's name to the nested type's name, which is how
                // reflection names a nested type.
                m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.OpLog+OperateType");
            }
            
            /// <summary>
            /// Used by AttachShadow to wrap an existing boxed enum value.
            /// </summary>
            public OperateType(PrivateObject a) : 
                    base(a) {
            }
            
            /// <summary>
            /// Creates a boxed default instance of the enum, which holds underlying value 0.
            /// </summary>
            public OperateType() : 
                    base(new PrivateObject(OperateType.m_privateType.ReferencedType, ((object[])(null)))) {
            }
            
            /// <summary>
            /// Hides nothing from the outer class. It returns this nested class's own PrivateType
            /// for the enum.
            /// </summary>
            public static PrivateType ShadowedType {
                get {
                    return m_privateType;
                }
            }
            
            /// <summary>
            /// The argument should be a boxed OpLog.OperateType, because PrivateObject binds
            /// against the enum's PrivateType.
            /// </summary>
            public static OperateType AttachShadow(object a) {
                return new OperateType(new PrivateObject(a, m_privateType));
            }
            
            /// <summary>
            /// The underlying field is read as int, so this cast assumes the enum's underlying type
            /// is int.
            /// </summary>
            [Shadowing("value__")]
            public int value__ {
                get {
                    return ((int)(this.m_privateObject.GetField("value__")));
                }
                set {
                    // Writes the underlying number of the wrapped boxed value directly, so the
                    // value need not match any named member.
                    this.m_privateObject.SetField("value__", value);
                }
            }
            
            /// <summary>
            /// Reads the enum member as a static field of the real type, so the cast target is the
            /// real OpLog.OperateType and not this shadow.
            /// </summary>
            [Shadowing("Update")]
            public static OpLog.OperateType Update {
                get {
                    // Enum members are public static literal fields, so GetStaticField reads the
                    // named member and the cast unboxes it.
                    return ((OpLog.OperateType)(m_privateType.GetStaticField("Update")));
                }
            }
            
            [Shadowing("Delete")]
            public static OpLog.OperateType Delete {
                // Same lookup as Update. A renamed member throws when this getter runs, not at
                // compile time.
                get {
                    return ((OpLog.OperateType)(m_privateType.GetStaticField("Delete")));
                }
            }
        }
    }
}

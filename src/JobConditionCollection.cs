using System;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Reflection;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;

using Welririx.Core.BatchProcessing;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// <para>The JobConditionCollection class has the general behaviour specific to
	/// a collection of <see cref="JobConditionCollection"/>s.  It implements a number
	/// of interfaces:</para>
	/// <para><see cref="IJobConditionCollection"/> specifies public properties and methods which are
	/// unique to the JobConditionCollection class.  Both client and server assemblies are
	/// aware of this interface.</para>
	/// <para><see cref="IJobConditionCollectionBase"/> specifies public properties and methods which are
	/// unique to the JobConditionCollectionBase class.  Both client and server assemblies are
	/// aware of this interface.</para>
	/// <para><see cref="JobConditionCollectionBase"/> implements JobConditionCollection business rules and functionality
	/// which is common between the JobConditionCollection and JobCondition classes.
	/// Only the server assembly is aware of this class.</para>
	/// </summary>
	/// <remarks>
	/// <para>For most component collections, the JobConditionCollection serves as a universally
	/// accessible loader class for the child components in the collection.  In this object,
	/// all children are of the type <see cref="JobCondition"/>.</para>
	/// <para>Use the <see cref="Add()"/> method and an <see cref="Enumerator"/> of this class to create and use
	/// collections of <see cref="JobCondition"/> objects.</para>
	/// </remarks>
	[Serializable()]
	public class JobConditionCollection : JobConditionCollectionBase, IJobConditionCollection
	{
        /// <summary>
        /// Create a new <see cref="JobConditionCollection"/>
        /// </summary>
		public JobConditionCollection () : base() {}		

        /// <summary>
        /// Create a new <see cref="JobConditionCollection"/> for deserializing.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
		public JobConditionCollection (SerializationInfo info, StreamingContext context) : base(info, context) {}

        #region Public Methods
		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
        public T GetCondition<T>(IConditionBuilder<T> builder) where T : new()
        {
            if (builder == null)
            {
                throw new ArgumentNullException("builder", "builder argument cannot be null.  A valid condition builder needs to be specified.");
            }

            _conditions.Clear();
            foreach (IJobCondition condition in this)
            {
                // Dictionary.Add throws on a duplicate key, so two children with the same
                // PropertyName make this call fail.
                _conditions.Add(condition.PropertyName, condition);
                builder.Apply(condition.PropertyName, condition.Value);
            }

            return builder.GetCondition();
        }

        /// <summary>
        /// Writes every public field and property of the condition object as a child record.
        /// Members with an AssociatedType attribute also get a moniker and a readable value taken
        /// from the associated component.
        /// </summary>
        public void SetCondition<T>(T condition) where T : new()
        {
            if (condition == null)
            {
                throw new ArgumentNullException("condition", "Condition argument cannot be null.  A valid condition needs to be specified.");
            }

            Type t = condition.GetType();
            List<MemberInfo> members = new List<MemberInfo>();
            members.AddRange(t.GetFields());
            members.AddRange(t.GetProperties());
            
            foreach (MemberInfo member in members)
            {
                object value = MethodSet.GetObjectMemberInfoValue(condition, member);
                AssociatedType associated = MethodSet.GetTypeAttribute<AssociatedType>(member, false);
                string moniker = string.Empty;
                string readableValue = string.Empty;

                if (associated != null)
                {
                    moniker = associated.Type.GetMonikerName();

                    IComponent assoc = ServerApplication.NewComponent(moniker, UserInfo);
                    assoc.PrimaryKey = value;
                    // Assert aborts the save when the referenced component cannot be loaded, so no
                    // condition is left with a stale readable value.
                    assoc.LoadByKey().Assert("Could not load the component to get the readable value");

                    object readableValueObject = assoc.GetProperty(associated.Property);
                    readableValue = readableValueObject != null ? readableValueObject.ToString() : string.Empty;
                }

                AddOrUpdate(member.Name, value, readableValue, moniker);
            }
        }

        /// <summary>
        /// Creates or overwrites the child named name. Values of primitive-like types are stored as
        /// text, and all other types are stored as XML. A readable value requires a moniker.
        /// </summary>
        public void AddOrUpdate(string name, object value, string readableValue, string moniker)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name", "Name is a required parameter.");
            }

            if (!string.IsNullOrEmpty(readableValue) && string.IsNullOrEmpty(moniker))
            {
                throw new ArgumentNullException("moniker", "When setting a readable value you must also set a moniker");
            }

            // The lookup starts out empty; an empty count is taken to mean it has never been
            // filled from the loaded children.
            if (_conditions.Count == 0)
            {
                LoadConditionLookup();
            }

            IJobCondition condition = null;
            if (_conditions.ContainsKey(name))
            {
                condition = _conditions[name];
            }
            else
            {
                condition = NewChild() as IJobCondition;
                condition.PropertyName = name;
                // The moniker is set only when the child is created; later calls for the same name
                // leave the existing moniker unchanged.
                condition.ValueMoniker = moniker;
                _conditions.Add(name, condition);
            }

            if (value != null)
            {
                Type vt = value.GetType();
                if (IsPrimitive(vt))
                {
                    // For example, 42 is stored as "42". When there is no moniker, the text value
                    // also serves as the readable value.
                    condition.Value = (String)Convert.ChangeType(value, typeof(string));
                    if (string.IsNullOrEmpty(moniker)) // No moniker so we'll use the value
                    {
                        readableValue = condition.Value;
                    }
                }
                else
                {
                    // XmlSerializer needs a public type with a parameterless constructor;
                    // ObjectConditionBuilder.Apply reads this XML back using the member's declared
                    // type.
                    XmlSerializer xs = new XmlSerializer(vt);
                    StringBuilder sb = new StringBuilder();

                    using (System.IO.StringWriter sw = new System.IO.StringWriter(sb))
                    {
                        xs.Serialize(sw, value);
                    }

                    condition.Value = sb.ToString();
                }
            }
            else
            {
                // A null value is stored as empty text; when it is read back, Apply leaves the
                // member at its default.
                condition.Value = string.Empty;
            }

            // The literal "****" is never shown as a readable value; it is replaced by empty text.
            if (readableValue == "****")
            {
                readableValue = string.Empty;
            }
            condition.ReadableValue = readableValue;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Must stay identical to ObjectConditionBuilder.IsPrimitive, or values written as text
        /// would be read back as XML, or the reverse.
        /// </summary>
        private bool IsPrimitive(Type t)
        {
            return t == typeof(string) || t.IsPrimitive || t.IsEnum || t == typeof(DateTime) || IsNullable(t) || t == typeof(decimal);
        }

        private bool IsNullable(Type t)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        private void LoadConditionLookup()
        {
            foreach (IJobCondition condition in this)
            {
                _conditions.Add(condition.PropertyName, condition);
            }
        }

        private IDictionary<string, IJobCondition> _conditions = new Dictionary<string, IJobCondition>();
        #endregion
    }

    /// <summary>
    /// Rebuilds a condition object from name and text pairs. Names are matched to public instance
    /// members without regard to case.
    /// </summary>
    public class ObjectConditionBuilder<T> : IConditionBuilder<T> where T : new()
    {
        private T _condtion;
        private Type _type;

        public ObjectConditionBuilder()
        {
            _condtion = new T();
            _type = typeof(T);
        }

        public void BuildFor(T condition)
        {
            if (condition == null)
            {
                throw new ArgumentNullException("condition", "A valid condition needs to be specified.");
            }

            // Replaces the freshly constructed instance, so Apply fills in an object supplied by
            // the caller.
            _condtion = condition;
            _type = _condtion.GetType();
        }

        public void Apply(string name, string value)
        {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name", "Name is required");
            }

            MemberInfo info = MethodSet.GetTypeMemberInfo(_type, name, MemberTypes.All, BindingFlags.Instance | BindingFlags.IgnoreCase | BindingFlags.Public);

            if (info == null)
            {
                throw new ArgumentException(string.Format("There needs to be one member for name {0}", name));
            }

            Type infoType = MethodSet.GetMemberInfoType(info);
            object val = null;
            object condition = _condtion;

            // Empty text sets the member to null, which gives null for reference and Nullable
            // types.
            if (!string.IsNullOrEmpty(value))
            {
                if (IsPrimitive(infoType))
                {
                    // A nullable member takes the value of its underlying type.
                    Type valueType = Nullable.GetUnderlyingType(infoType) ?? infoType;
                    if (!valueType.IsEnum)
                    {
                        val = Convert.ChangeType(value, valueType);
                    }
                    else
                    {
                         // Enum.Parse accepts the enum name that Convert.ChangeType produced when
                         // the value was saved.
                         val = Enum.Parse(valueType, value);
                    }
                }
                else
                {
                    XmlSerializer xs = new XmlSerializer(infoType);

                    using (System.IO.StringReader sr = new System.IO.StringReader(value))
                    {
                        val = xs.Deserialize(sr);
                    }
                }
            }

            MethodSet.SetObjectMemberInfoValue(ref condition, info, val);
            // Boxing lets SetObjectMemberInfoValue also assign members of struct conditions; the
            // possibly new box is unboxed back into the field.
            _condtion = (T)condition;
        }

        private static bool IsPrimitive(Type t)
        {
            return t == typeof(string) || t.IsPrimitive || t.IsEnum || t == typeof(DateTime) || IsNullable(t) || t == typeof(decimal);
        }

        private static bool IsNullable(Type t)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        public T GetCondition()
        {
            return _condtion;
        }
    }
}

// Stand-in for the runtime's details machinery, written from the generated code that uses it. Each entry is a
// static descriptor of a member (its name, the generated stub and delegates); the state of each object's member
// lives in the generated field of type Data, which the stub hands back by reference.
using Microsoft.LightSwitch.Details.Framework.Base;

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ObjectWithDetails<TObject, TDetails> where TDetails : ObjectDetails<TObject>, new()
    {
        protected ObjectWithDetails() => Details = new TDetails { Object = (TObject)(object)this };

        public TDetails Details { get; }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object stackFrame);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object stackFrame);

    public abstract class ObjectDetails<TObject>
    {
        internal TObject Object;
    }

    public abstract class DetailsEntry<TDetails>
    {
        internal abstract object GetItem(TDetails details);
    }

    public abstract class DetailsMember<TDetails, TMember> where TDetails : class where TMember : DetailsMember<TDetails, TMember>
    {
        public struct Data
        {
            internal TMember Member;
        }

        public abstract class EntryBase(string name, DetailsStub<TDetails, Data> stub) : DetailsEntry<TDetails>
        {
            public string Name => name;

            internal override object GetItem(TDetails details) => Get(details);

            // The object's member for this entry, made on first use.
            internal TMember Get(TDetails details)
            {
                TMember member = null;
                stub((TDetails d, ref Data data, object stackFrame) => member = data.Member ??= Create(d), details, null);
                return member;
            }

            internal abstract TMember Create(TDetails details);
        }
    }

    public abstract class MemberSet<TDetails> where TDetails : class
    {
        internal TDetails Details;

        protected object GetItem(DetailsEntry<TDetails> entry) => entry.GetItem(Details);

        internal static TSet Of<TSet>(ref TSet set, object details) where TSet : MemberSet<TDetails>, new() => set ??= new TSet { Details = (TDetails)details };
    }

    public class EntityPropertySet<TEntity, TDetails> : MemberSet<TDetails> where TDetails : class { }

    public class DataServicePropertySet<TDataService, TDetails> : MemberSet<TDetails> where TDetails : class { }

    public class DataServiceMethodSet<TDataService, TDetails> : MemberSet<TDetails> where TDetails : class { }

    public class DataWorkspacePropertySet<TDataWorkspace, TDetails> : MemberSet<TDetails> where TDetails : class { }
}

// Stand-in for the framework's client-visibility attribute (Welririx.Core.Attributes): it only marks members.
using System;

namespace Welririx.Core.Attributes
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel { Advanced = 0, All = 1, AnonymousVisible = 2, AssemblyVisible = 3, Base = 4, Basic = 5, Client = 6, ClientCanReadWriteInsecure = 7, ClientData = 8, ClientIfReadonly = 9, ClientIgnored = 10, ClientProperty = 11, ClientSDK = 12, ClientSerialized = 13, ClientSideUsage = 14, ClientSystem = 15, ClientVisibility_Exclude = 16, ClientVisible = 17, Compiletime = 18, CompleteHide = 19, Contextual = 20, Custom = 21, DLL_Method_Only = 22, DataStore = 23, DataTransferOnly = 24, Debug = 25, Developer = 26, Development = 27, DevelopmentOnly = 28, DoNotShow = 29, Entity = 30, Extension = 31, FIELD = 32, Family = 33, ForInternalUse = 34, Framework = 35, FrameworkOnly = 36, Friend = 37, Full = 38, Gateway = 39, GeneratedCodeOnly = 40, GlobalMethodAccess = 41, Hidden = 42, Hidden_None = 43, Hide = 44, HideAll = 45, High = 46, IMPLEMENTS_ONLY = 47, INTERNAL = 48, IS_VISIBLE = 49, Internal = 50, InternalAndCustomer = 51, InternalOnly = 52, InternalServerAccess = 53, InternalVisible = 54, Invisible = 55, LOCALONLY = 56, Mandatory = 57, Max = 58, Medium = 59, ModuleOnly = 60, Never = 61, NeverClientVisible = 62, NeverVisible = 63, NoAccess = 64, NoVisibility = 65, None = 66, NotExposed = 67, NotVisible = 68, NotVisibleToClient = 69, ObjectEngine = 70, PackageScope = 71, PartiallyVisibleToClient = 72, PreventClientVisibility = 73, Private = 74, PrivateScope = 75, Protected = 76, ProtectedVisibility = 77, Protected_ = 78, Public = 79, PublicVisible = 80, PublishedAPI = 81, ReadOnly = 82, ReadOnlyVisibility = 83, Restrict = 84, Restricted = 85, SamePackage = 86, SecuredUnCached = 87, Serialization = 88, Server = 89, Standard = 90, SyncServer = 91, System = 92, Test = 93, TrustedClientVisible = 94, UIWorkItem = 95, Undetermined = 96, Unrestricted = 97, Unsupported = 98, VeryLowUseAtYourOwnRisk = 99, VisibilityAdmin = 100, VisibleForAllConsumers = 101, VisibleToAllClientApps = 102, VisibleToAssemblyClasses = 103, VisibleToClients = 104, clientData = 105, Client0 = Client, Protected_1 = Protected }
		public ClientVisibility() : this(VisibilityLevel.All) { }
		public ClientVisibility(VisibilityLevel level) { Level = level; }
		public VisibilityLevel Level { get; }
	}
}

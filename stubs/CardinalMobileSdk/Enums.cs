// Stand-in for the Cardinal Mobile SDK's Java enums, as Java classes of the in-process Java world.
using System.Linq;
using InProcessJava;

namespace CardinalMobileSdk
{
    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode")]
    public sealed class CardinalActionCode : JEnum
    {
        public static readonly CardinalActionCode SUCCESS = new CardinalActionCode("SUCCESS", 0);
        public static readonly CardinalActionCode NOACTION = new CardinalActionCode("NOACTION", 1);
        public static readonly CardinalActionCode FAILURE = new CardinalActionCode("FAILURE", 2);
        public static readonly CardinalActionCode ERROR = new CardinalActionCode("ERROR", 3);
        public static readonly CardinalActionCode CANCEL = new CardinalActionCode("CANCEL", 4);
        static readonly CardinalActionCode[] all = { SUCCESS, NOACTION, FAILURE, ERROR, CANCEL };

        CardinalActionCode(string name, int ordinal) : base(name, ordinal) { }

        /// <summary>The action code as the authentication service writes it.</summary>
        public string getString() => name();

        /// <summary>The action code that the string stands for, or null.</summary>
        public static CardinalActionCode getActionCode(string actionCode) => all.FirstOrDefault(c => c.getString() == actionCode);

        public static CardinalActionCode valueOf(string name) => ValueOf(all, name);

        public static CardinalActionCode[] values() => (CardinalActionCode[])all.Clone();
    }

    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment")]
    public sealed class CardinalEnvironment : JEnum
    {
        public static readonly CardinalEnvironment STAGING = new CardinalEnvironment("STAGING", 0);
        public static readonly CardinalEnvironment PRODUCTION = new CardinalEnvironment("PRODUCTION", 1);

        CardinalEnvironment(string name, int ordinal) : base(name, ordinal) { }
    }

    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType")]
    public sealed class CardinalUiType : JEnum
    {
        public static readonly CardinalUiType NATIVE = new CardinalUiType("NATIVE", 0);
        public static readonly CardinalUiType HTML = new CardinalUiType("HTML", 1);
        public static readonly CardinalUiType BOTH = new CardinalUiType("BOTH", 2);

        CardinalUiType(string name, int ordinal) : base(name, ordinal) { }
    }

    /// <summary>The card network's directory server that a challenge goes through.</summary>
    [JavaClass("com/cardinalcommerce/shared/models/enums/DirectoryServerID")]
    public sealed class DirectoryServerID : JEnum
    {
        public static readonly DirectoryServerID VISA = new DirectoryServerID("VISA", 0);
        public static readonly DirectoryServerID MASTERCARD = new DirectoryServerID("MASTERCARD", 1);
        public static readonly DirectoryServerID AMEX = new DirectoryServerID("AMEX", 2);
        public static readonly DirectoryServerID DISCOVER = new DirectoryServerID("DISCOVER", 3);

        DirectoryServerID(string name, int ordinal) : base(name, ordinal) { }
    }
}

// Stand-in for the Cardinal Mobile SDK's Java enums, as Java classes of the in-process Java world.
using System.Linq;
using InProcessJava;

namespace CardinalMobileSdk
{
    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode")]
    public sealed class CardinalActionCode : JEnum
    {
        public static readonly CardinalActionCode SUCCESS = new CardinalActionCode("SUCCESS");
        public static readonly CardinalActionCode NOACTION = new CardinalActionCode("NOACTION");
        public static readonly CardinalActionCode FAILURE = new CardinalActionCode("FAILURE");
        public static readonly CardinalActionCode ERROR = new CardinalActionCode("ERROR");
        public static readonly CardinalActionCode CANCEL = new CardinalActionCode("CANCEL");
        static readonly CardinalActionCode[] all = { SUCCESS, NOACTION, FAILURE, ERROR, CANCEL };

        CardinalActionCode(string name) : base(name) { }

        /// <summary>The action code as the authentication service writes it.</summary>
        public string getString() => name();

        /// <summary>The action code that the string stands for, or null.</summary>
        public static CardinalActionCode getActionCode(string actionCode) => all.FirstOrDefault(c => c.getString() == actionCode);

        public static CardinalActionCode valueOf(string name) => ValueOf(all, name);

        public static CardinalActionCode[] values() => (CardinalActionCode[])all.Clone();
    }

    /// <summary>
    /// Unlike a Java enum, this stub has no static values() or valueOf(String), and neither do the
    /// two enums below it.
    /// </summary>
    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment")]
    public sealed class CardinalEnvironment : JEnum
    {
        public static readonly CardinalEnvironment STAGING = new CardinalEnvironment("STAGING");
        public static readonly CardinalEnvironment PRODUCTION = new CardinalEnvironment("PRODUCTION");

        CardinalEnvironment(string name) : base(name) { }
    }

    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType")]
    public sealed class CardinalUiType : JEnum
    {
        public static readonly CardinalUiType NATIVE = new CardinalUiType("NATIVE");
        public static readonly CardinalUiType HTML = new CardinalUiType("HTML");
        public static readonly CardinalUiType BOTH = new CardinalUiType("BOTH");

        CardinalUiType(string name) : base(name) { }
    }

    /// <summary>The card network's directory server that a challenge goes through.</summary>
    [JavaClass("com/cardinalcommerce/shared/models/enums/DirectoryServerID")]
    public sealed class DirectoryServerID : JEnum
    {
        public static readonly DirectoryServerID VISA = new DirectoryServerID("VISA");
        public static readonly DirectoryServerID MASTERCARD = new DirectoryServerID("MASTERCARD");
        public static readonly DirectoryServerID AMEX = new DirectoryServerID("AMEX");
        public static readonly DirectoryServerID DISCOVER = new DirectoryServerID("DISCOVER");

        DirectoryServerID(string name) : base(name) { }
    }
}

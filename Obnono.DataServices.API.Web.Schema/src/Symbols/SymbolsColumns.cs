using System.ComponentModel;

namespace Obnono.DataServices.API.Web.Schema.Symbols
{
	/// <summary>
	/// Members take implicit values starting at 0 in declaration order, so inserting or reordering
	/// members changes every later number; the Description text is the wire name.
	/// </summary>
	public enum SymbolsColumns
	{
		[Description("Symbol")]
		Symbol, // The symbol as a string

		[Description("Name")]
		Name, // Security name or description

		[Description("SecurityType")]
		SecurityType, // Enumerated security type

		[Description("SecurityIssueName")]
		SecurityIssueName,

		[Description("GicsCode")]
		GicsCode, // Sector or Industry Code

		[Description("IssuerSymbol")]
		IssuerSymbol,

		[Description("UnderlyingSymbol")]
		UnderlyingSymbol,

		[Description("UnderlyingId")]
		UnderlyingId,

		/// <summary>
		/// Values for this column are expected to come from the CallOrPut enum.
		/// </summary>
		[Description("CallOrPut")]
		CallOrPut, // Option or warrant is a call or put.

		[Description("ExpiryDate")]
		ExpiryDate, // Option or warrant expiry date.

		[Description("ExercisePrice")]
		ExercisePrice, // Option or warrant exercise price.

		[Description("ContractSize")]
		ContractSize,

		[Description("ContractMultiplier")]
		ContractMultiplier, // Option contract multiplier.

		/// <summary>
		/// Values for this column come from the ExerciseType enum, which also allows Unknown.
		/// </summary>
		[Description("ExerciseType")]
		ExerciseType, // Option exercise type, American or European.

		[Description("WarrantsPerShare")]
		WarrantsPerShare,

		[Description("RootId")]
		RootId,

		[Description("LeafIdSet")]
		LeafIdSet,

		[Description("TmcLeg")]
		TmcLeg
	}
}

/*
 * Enumerates security types with fixed integer values that run without gaps from Unknown at 0 to
 * Reserved at 76. Every member carries two texts: a Description that is the member name prefixed
 * with sctyp, and an EnumValue that puts that same Description in brackets after TSecurityTypeId
 * and a dot. Because each value is written out, moving members around changes no number. Members
 * with related names sit in adjacent runs of values, so a range test on the integer can pick out a
 * family, though call and put pairs are not adjacent everywhere.
 */
using System.ComponentModel;

namespace Obnono.DataServices.API.Web.Schema.Symbols
{
	/// <summary>
	/// Declared without a base type, so values are stored as int; a cast such as (SecurityTypeId)77
	/// still compiles and yields a value no member names, for which Enum.IsDefined returns false
	/// and ToString returns "77".
	/// </summary>
	public enum SecurityTypeId
	{
		/// <summary>
		/// Unknown is 0, the value a field of this type holds before anything is assigned, so an
		/// unset type reads as Unknown.
		/// </summary>
		[Description("sctypUnknown")]
		[EnumValue("[TSecurityTypeId.sctypUnknown]")]
		Unknown = 0,

		/// <summary>
		/// Values 1 to 3 are the members whose names end in Ordinary. Here Description comes before
		/// EnumValue, the reverse of CallOrPut and ExerciseType; attribute order has no effect on
		/// either lookup.
		/// </summary>
		[Description("sctypOrdinary")]
		[EnumValue("[TSecurityTypeId.sctypOrdinary]")]
		Ordinary = 1,

		[Description("sctypRestrictedOrdinary")]
		[EnumValue("[TSecurityTypeId.sctypRestrictedOrdinary]")]
		RestrictedOrdinary = 2,

		[Description("sctypEmployeeOrdinary")]
		[EnumValue("[TSecurityTypeId.sctypEmployeeOrdinary]")]
		EmployeeOrdinary = 3,

		[Description("sctypAllocationInterest")]
		[EnumValue("[TSecurityTypeId.sctypAllocationInterest]")]
		AllocationInterest = 4,

		[Description("sctypForfeited")]
		[EnumValue("[TSecurityTypeId.sctypForfeited]")]
		Forfeited = 5,

		[Description("sctypTrustUnits")]
		[EnumValue("[TSecurityTypeId.sctypTrustUnits]")]
		TrustUnits = 6,

		[Description("sctypExchangeTradedFundUnits")]
		[EnumValue("[TSecurityTypeId.sctypExchangeTradedFundUnits]")]
		ExchangeTradedFundUnits = 7,

		/// <summary>
		/// ReservedNz holds value 8; removing it would leave a gap rather than renumbering later
		/// members, since each value is explicit.
		/// </summary>
		[Description("sctypReservedNz")]
		[EnumValue("[TSecurityTypeId.sctypReservedNz]")]
		ReservedNz = 8,

		[Description("sctypEntitlements")]
		[EnumValue("[TSecurityTypeId.sctypEntitlements]")]
		Entitlements = 9,

		[Description("sctypRights")]
		[EnumValue("[TSecurityTypeId.sctypRights]")]
		Rights = 10,

		[Description("sctypHighDenominationEquities")]
		[EnumValue("[TSecurityTypeId.sctypHighDenominationEquities]")]
		HighDenominationEquities = 11,

		[Description("sctypHighDenominationConvertibleNotes")]
		[EnumValue("[TSecurityTypeId.sctypHighDenominationConvertibleNotes]")]
		HighDenominationConvertibleNotes = 12,

		[Description("sctypChessMiscellaneousPayments")]
		[EnumValue("[TSecurityTypeId.sctypChessMiscellaneousPayments]")]
		ChessMiscellaneousPayments = 13,

		/// <summary>
		/// Values 14 through 29 are exactly the members whose names contain Preference, so a test
		/// of 14 &lt;= value &lt;= 29 selects that set; a new preference kind placed elsewhere
		/// falls outside that range.
		/// </summary>
		[Description("sctypPreference")]
		[EnumValue("[TSecurityTypeId.sctypPreference]")]
		Preference = 14,

		[Description("sctypCumulativePreference")]
		[EnumValue("[TSecurityTypeId.sctypCumulativePreference]")]
		CumulativePreference = 15,

		[Description("sctypCumulativeRedeemablePreference")]
		[EnumValue("[TSecurityTypeId.sctypCumulativeRedeemablePreference]")]
		CumulativeRedeemablePreference = 16,

		[Description("sctypCumulativeRedeemableConvertiblePreference")]
		[EnumValue("[TSecurityTypeId.sctypCumulativeRedeemableConvertiblePreference]")]
		CumulativeRedeemableConvertiblePreference = 17,

		[Description("sctypCumulativeConvertiblePreference")]
		[EnumValue("[TSecurityTypeId.sctypCumulativeConvertiblePreference]")]
		CumulativeConvertiblePreference = 18,

		[Description("sctypConvertiblePreference")]
		[EnumValue("[TSecurityTypeId.sctypConvertiblePreference]")]
		ConvertiblePreference = 19,

		[Description("sctypConvertibleRedeemablePreference")]
		[EnumValue("[TSecurityTypeId.sctypConvertibleRedeemablePreference]")]
		ConvertibleRedeemablePreference = 20,

		[Description("sctypRedeemablePreference")]
		[EnumValue("[TSecurityTypeId.sctypRedeemablePreference]")]
		RedeemablePreference = 21,

		[Description("sctypPartPreference")]
		[EnumValue("[TSecurityTypeId.sctypPartPreference]")]
		PartPreference = 22,

		[Description("sctypRedeemablePartPreference")]
		[EnumValue("[TSecurityTypeId.sctypRedeemablePartPreference]")]
		RedeemablePartPreference = 23,

		[Description("sctypCumulativePartPreference")]
		[EnumValue("[TSecurityTypeId.sctypCumulativePartPreference]")]
		CumulativePartPreference = 24,

		[Description("sctypConvertiblePartPreference")]
		[EnumValue("[TSecurityTypeId.sctypConvertiblePartPreference]")]
		ConvertiblePartPreference = 25,

		[Description("sctypCumulativeRedeemablePartPreference")]
		[EnumValue("[TSecurityTypeId.sctypCumulativeRedeemablePartPreference]")]
		CumulativeRedeemablePartPreference = 26,

		[Description("sctypCumulativeRedeemableConvertiblePartPreference")]
		[EnumValue("[TSecurityTypeId.sctypCumulativeRedeemableConvertiblePartPreference]")]
		CumulativeRedeemableConvertiblePartPreference = 27,

		[Description("sctypEmployeePreference")]
		[EnumValue("[TSecurityTypeId.sctypEmployeePreference]")]
		EmployeePreference = 28,

		[Description("sctypCumulativePartEmployeePreference")]
		[EnumValue("[TSecurityTypeId.sctypCumulativePartEmployeePreference]")]
		CumulativePartEmployeePreference = 29,

		/// <summary>
		/// Values 30 to 33 are two long and short exposure pairs, long even and short the next odd
		/// value, for example TradingLongExposure 30 and TradingShortExposure 31.
		/// </summary>
		[Description("sctypTradingLongExposure")]
		[EnumValue("[TSecurityTypeId.sctypTradingLongExposure]")]
		TradingLongExposure = 30,

		[Description("sctypTradingShortExposure")]
		[EnumValue("[TSecurityTypeId.sctypTradingShortExposure]")]
		TradingShortExposure = 31,

		[Description("sctypQdbLongExposure")]
		[EnumValue("[TSecurityTypeId.sctypQdbLongExposure]")]
		QdbLongExposure = 32,

		[Description("sctypQdbShortExposure")]
		[EnumValue("[TSecurityTypeId.sctypQdbShortExposure]")]
		QdbShortExposure = 33,

		[Description("sctypTradingManagedFund")]
		[EnumValue("[TSecurityTypeId.sctypTradingManagedFund]")]
		TradingManagedFund = 34,

		[Description("sctypManagedFund")]
		[EnumValue("[TSecurityTypeId.sctypManagedFund]")]
		ManagedFund = 35,

		/// <summary>
		/// Values 36 to 41, from Options to OptionBonds, are the first run of option-named members;
		/// a second run sits at 67 to 73.
		/// </summary>
		[Description("sctypOptions")]
		[EnumValue("[TSecurityTypeId.sctypOptions]")]
		Options = 36,

		[Description("sctypEmployeeOptions")]
		[EnumValue("[TSecurityTypeId.sctypEmployeeOptions]")]
		EmployeeOptions = 37,

		[Description("sctypRestrictedOption")]
		[EnumValue("[TSecurityTypeId.sctypRestrictedOption]")]
		RestrictedOption = 38,

		[Description("sctypDeliveryOption")]
		[EnumValue("[TSecurityTypeId.sctypDeliveryOption]")]
		DeliveryOption = 39,

		[Description("sctypBonusDeliveryOption")]
		[EnumValue("[TSecurityTypeId.sctypBonusDeliveryOption]")]
		BonusDeliveryOption = 40,

		[Description("sctypOptionBonds")]
		[EnumValue("[TSecurityTypeId.sctypOptionBonds]")]
		OptionBonds = 41,

		/// <summary>
		/// Warrant call and put pairs take 42/43 and 44/45, call first, so for these the put value
		/// is the call value plus one.
		/// </summary>
		[Description("sctypWarrantsCalls")]
		[EnumValue("[TSecurityTypeId.sctypWarrantsCalls]")]
		WarrantsCalls = 42,

		[Description("sctypWarrantsPuts")]
		[EnumValue("[TSecurityTypeId.sctypWarrantsPuts]")]
		WarrantsPuts = 43,

		[Description("sctypHighDenominationWarrantsCalls")]
		[EnumValue("[TSecurityTypeId.sctypHighDenominationWarrantsCalls]")]
		HighDenominationWarrantsCalls = 44,

		[Description("sctypHighDenominationWarrantsPuts")]
		[EnumValue("[TSecurityTypeId.sctypHighDenominationWarrantsPuts]")]
		HighDenominationWarrantsPuts = 45,

		[Description("sctypConvertibleNotesEquitySecurity")]
		[EnumValue("[TSecurityTypeId.sctypConvertibleNotesEquitySecurity]")]
		ConvertibleNotesEquitySecurity = 46,

		[Description("sctypConvertibleNotesInterestRateSecurity")]
		[EnumValue("[TSecurityTypeId.sctypConvertibleNotesInterestRateSecurity]")]
		ConvertibleNotesInterestRateSecurity = 47,

		/// <summary>
		/// 48 to 51 repeat the call-then-put pattern for the Trading and Qdb prefixes: TradingCalls
		/// 48, TradingPuts 49, QdbCalls 50, QdbPuts 51.
		/// </summary>
		[Description("sctypTradingCalls")]
		[EnumValue("[TSecurityTypeId.sctypTradingCalls]")]
		TradingCalls = 48,

		[Description("sctypTradingPuts")]
		[EnumValue("[TSecurityTypeId.sctypTradingPuts]")]
		TradingPuts = 49,

		[Description("sctypQdbCalls")]
		[EnumValue("[TSecurityTypeId.sctypQdbCalls]")]
		QdbCalls = 50,

		[Description("sctypQdbPuts")]
		[EnumValue("[TSecurityTypeId.sctypQdbPuts]")]
		QdbPuts = 51,

		/// <summary>
		/// Values 52 to 64 run from Debenture to ScreenTradedGovernmentLoans; GovernmentLoans,
		/// RebateableGovernmentLoans and ScreenTradedGovernmentLoans sit together at 62 to 64.
		/// </summary>
		[Description("sctypDebenture")]
		[EnumValue("[TSecurityTypeId.sctypDebenture]")]
		Debenture = 52,

		[Description("sctypScreenTradedDebentures")]
		[EnumValue("[TSecurityTypeId.sctypScreenTradedDebentures]")]
		ScreenTradedDebentures = 53,

		[Description("sctypTransferableDeposits")]
		[EnumValue("[TSecurityTypeId.sctypTransferableDeposits]")]
		TransferableDeposits = 54,

		[Description("sctypTaxFreeLoans")]
		[EnumValue("[TSecurityTypeId.sctypTaxFreeLoans]")]
		TaxFreeLoans = 55,

		[Description("sctypSemiGovernmentLoans")]
		[EnumValue("[TSecurityTypeId.sctypSemiGovernmentLoans]")]
		SemiGovernmentLoans = 56,

		[Description("sctypScreenTradedSemiGovernmentLoans")]
		[EnumValue("[TSecurityTypeId.sctypScreenTradedSemiGovernmentLoans]")]
		ScreenTradedSemiGovernmentLoans = 57,

		[Description("sctypUnsecuredNotesNonScreenTraded")]
		[EnumValue("[TSecurityTypeId.sctypUnsecuredNotesNonScreenTraded]")]
		UnsecuredNotesNonScreenTraded = 58,

		[Description("sctypScreenTradedUnsecuredNotesCashTraded")]
		[EnumValue("[TSecurityTypeId.sctypScreenTradedUnsecuredNotesCashTraded]")]
		ScreenTradedUnsecuredNotesCashTraded = 59,

		[Description("sctypFloatingRateNotes")]
		[EnumValue("[TSecurityTypeId.sctypFloatingRateNotes]")]
		FloatingRateNotes = 60,

		[Description("sctypWholesaleCorporateInterestRateSecurities")]
		[EnumValue("[TSecurityTypeId.sctypWholesaleCorporateInterestRateSecurities]")]
		WholesaleCorporateInterestRateSecurities = 61,

		[Description("sctypGovernmentLoans")]
		[EnumValue("[TSecurityTypeId.sctypGovernmentLoans]")]
		GovernmentLoans = 62,

		[Description("sctypRebateableGovernmentLoans")]
		[EnumValue("[TSecurityTypeId.sctypRebateableGovernmentLoans]")]
		RebateableGovernmentLoans = 63,

		[Description("sctypScreenTradedGovernmentLoans")]
		[EnumValue("[TSecurityTypeId.sctypScreenTradedGovernmentLoans]")]
		ScreenTradedGovernmentLoans = 64,

		/// <summary>
		/// 65 and 66 are the grain and wool futures; the other futures-named members come later at
		/// 74 and 75, so futures members do not form one run.
		/// </summary>
		[Description("sctypAustralianGrainFutures")]
		[EnumValue("[TSecurityTypeId.sctypAustralianGrainFutures]")]
		AustralianGrainFutures = 65,

		[Description("sctypAustralianWoolFutures")]
		[EnumValue("[TSecurityTypeId.sctypAustralianWoolFutures]")]
		AustralianWoolFutures = 66,

		/// <summary>
		/// Local calls and puts take 67/68 and International ones 69/70, call first, put at call
		/// plus one.
		/// </summary>
		[Description("sctypLocalCallOptions")]
		[EnumValue("[TSecurityTypeId.sctypLocalCallOptions]")]
		LocalCallOptions = 67,

		[Description("sctypLocalPutOptions")]
		[EnumValue("[TSecurityTypeId.sctypLocalPutOptions]")]
		LocalPutOptions = 68,

		[Description("sctypInternationalCallOptions")]
		[EnumValue("[TSecurityTypeId.sctypInternationalCallOptions]")]
		InternationalCallOptions = 69,

		[Description("sctypInternationalPutOptions")]
		[EnumValue("[TSecurityTypeId.sctypInternationalPutOptions]")]
		InternationalPutOptions = 70,

		/// <summary>
		/// The call-then-put pattern stops here: AsxFuturesCallOptions is 71 but
		/// AsxFuturesPutOptions is 73, with LowExercisePriceOptions at 72 between them, so taking
		/// call plus one as the put gives the wrong member for this pair.
		/// </summary>
		[Description("sctypAsxFuturesCallOptions")]
		[EnumValue("[TSecurityTypeId.sctypAsxFuturesCallOptions]")]
		AsxFuturesCallOptions = 71,

		[Description("sctypLowExercisePriceOptions")]
		[EnumValue("[TSecurityTypeId.sctypLowExercisePriceOptions]")]
		LowExercisePriceOptions = 72,

		[Description("sctypAsxFuturesPutOptions")]
		[EnumValue("[TSecurityTypeId.sctypAsxFuturesPutOptions]")]
		AsxFuturesPutOptions = 73,

		/// <summary>
		/// 74 and 75 hold the remaining futures-named members, AsxFuturesContracts and
		/// AustralianFuturesStrip.
		/// </summary>
		[Description("sctypAsxFuturesContracts")]
		[EnumValue("[TSecurityTypeId.sctypAsxFuturesContracts]")]
		AsxFuturesContracts = 74,

		[Description("sctypAustralianFuturesStrip")]
		[EnumValue("[TSecurityTypeId.sctypAustralianFuturesStrip]")]
		AustralianFuturesStrip = 75,

		/// <summary>
		/// Reserved, at 76, is the highest value; a new member needs 77 or above to keep every
		/// existing number, and any stored value above 76 has no name in this type.
		/// </summary>
		[Description("sctypReserved")]
		[EnumValue("[TSecurityTypeId.sctypReserved]")]
		Reserved = 76
	}
}

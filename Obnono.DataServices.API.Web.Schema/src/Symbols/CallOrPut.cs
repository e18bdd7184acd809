/*
 * Call and Put, 0 and 1 by position, each with Description and bracketed EnumValue texts.
 */
using System.ComponentModel;

namespace Obnono.DataServices.API.Web.Schema.Symbols
{
	public enum CallOrPut
	{
		[EnumValue("[TCallOrPut.copCall]")]
		[Description("copCall")]
		Call,

		[EnumValue("[TCallOrPut.copPut]")]
		[Description("copPut")]
		Put
	}
}

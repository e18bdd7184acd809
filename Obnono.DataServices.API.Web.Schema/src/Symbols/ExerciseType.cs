/*
 * Exercise kinds fixed at 0 to 2, each with two text forms; Unknown is 0, so it is the default
 * value.
 */
using System.ComponentModel;

namespace Obnono.DataServices.API.Web.Schema.Symbols
{
	public enum ExerciseType
	{
		[EnumValue("[TExerciseType.etUnknown]")]
		[Description("etUnknown")]
		Unknown = 0,

		[EnumValue("[TExerciseType.etAmerican]")]
		[Description("etAmerican")]
		American = 1,

		[EnumValue("[TExerciseType.etEuropean]")]
		[Description("etEuropean")]
		European = 2
	}
}

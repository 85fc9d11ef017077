using UnityEngine;

namespace ChartboostSDK
{
	/// The predefined behavior for the on-screen status bar when your app uses landscape mode.
	public enum CBStatusBarBehavior
	{
		/// Do nothing, and ignore the status bar. This is the default behavior for ad units that extend the full screen width.
		Ignore,

		/// For ad units that have width limited to allow space for a close button, move that close button as necessary to
		/// accommodate the on-screen status bar, but don't move or resize the ad.
		RespectButtons,

		/// Respect the on-screen status bar, if present, by shifting or resizing the ad unit's frame as necessary.
		Respect,
	}

	/// The various reasons why a user can be redirected to the App Store / Google Play before going to a Chartboost advertisement.
	/// The underlying integer values should be treated as opaque and subject to change.
	public enum CBClickError
	{
		/// The URI returned by the back-end was not a valid NSURL URI. This error should only occur if an error happend during the ad-serving pipeline.
		/// For more information, read https://developer.chartboost.com/docs/errors#didfailtorecordclick.
		UriInvalid,

		/// The URI returned by the back-end had an unrecognized scheme (example: gibberish://dev/null), was not an https target pointed at the App Store or
		/// Google Play, or was malformed.
		UriUnrecognized,

		/// redirected to the App Store or Google Play without going age restricted gate.
		AgeGateFailure,

		/// An internal error, including problems communicating with the Chartboost validation and Chartboost backends.
		Internal
	}
	/// <summary>
	/// Values start at 1 and are set explicitly, so the default 0 matches no member.
	/// </summary>
	public enum CBLevelType
	{


		HIGHEST_LEVEL_REACHED = 1,


		CURRENT_AREA = 2,


		CHARACTER_LEVEL = 3,


		OTHER_SEQUENTIAL = 4,


		OTHER_NONSEQUENTIAL = 5
	}
}

/*
 * Forwards C# calls from a Unity game to static methods of one Java class and its nested classes,
 * using Unity's AndroidJavaClass bridge. Each call goes by method name, and the Java overload is
 * chosen from the runtime types of the arguments. Each nested C# static class mirrors one nested
 * Java class, which it reaches through the Java binary name "Outer$Inner". Some nested classes
 * keep a single handle in a static field, created the first time that C# type is used; the others
 * create a fresh handle inside every method. Dictionaries pass through CSharpUtil helpers going in
 * and coming out. Results come back as strings, bools, ints, longs or raw AndroidJavaObject
 * handles.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SydaTec {
	public static class NAZARASDK {
		/// <summary>
		/// Created once by the static initializer the first time NAZARASDK is used. It is shared by
		/// init, the three lifecycle forwarders and initializeNSDK, while getParams, addParams and
		/// clearAllParams open their own handle on the same Java class.
		/// </summary>
		private static AndroidJavaClass jcNz = new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK");

		/// <summary>
		/// The dictionary is passed through CSharpUtil.getHashMapFromDictionary before it crosses
		/// the bridge, so the Java init receives the Android object c and that converted value, in
		/// that order.
		/// </summary>
		public static void init(AndroidJavaObject c, Dictionary<string, string> param) {
			if (jcNz != null) {
				jcNz.CallStatic ("init", c, SydaTec.CSharpUtil.getHashMapFromDictionary (param));
			}
		}

		/// <summary>
		/// The lifecycle forwarders hold no state of their own and pass their argument unchanged,
		/// so when and in what order they run is left entirely to the caller.
		/// </summary>
		public static void onPause(AndroidJavaObject a) {
			if (jcNz != null) {
				jcNz.CallStatic ("onPause", a);
			}
		}

		public static void onResume(AndroidJavaObject a) {
			if (jcNz != null) {
				jcNz.CallStatic ("onResume", a);
			}
		}

		public static void onDestroy(AndroidJavaObject a) {
			if (jcNz != null) {
				jcNz.CallStatic ("onDestroy", a);
			}
		}

		/// <summary>
		/// This is a separate entry point from init: it sends only the context object and no
		/// parameter map.
		/// </summary>
		public static void initializeNSDK(AndroidJavaObject context) {
			if (jcNz != null) {
				jcNz.CallStatic ("initializeNSDK", context);
			}
		}

		/// <summary>
		/// Reads the Java side's full parameter map through getAllParams and returns CSharpUtil's
		/// dictionary conversion of that Java object. To push changes back, pass a dictionary to
		/// addParams.
		/// </summary>
		public static Dictionary<string, string> getParams() {
			AndroidJavaClass jcNzCommon = new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK");
			if (jcNzCommon != null) {
				AndroidJavaObject hashMap = jcNzCommon.CallStatic<AndroidJavaObject> ("getAllParams");
				return SydaTec.CSharpUtil.getDictionaryFromHashMap (hashMap);
			}
			return null;
		}

		/// <summary>
		/// Entries go through the same conversion as init; how they combine with values already
		/// held is decided on the Java side.
		/// </summary>
		public static void addParams(Dictionary<string, string> values) {
			AndroidJavaClass jcNzCommon = new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK");
			if (jcNzCommon != null) {
				jcNzCommon.CallStatic ("addParams", SydaTec.CSharpUtil.getHashMapFromDictionary (values));
			}
		}

		public static void clearAllParams() {
			AndroidJavaClass jcNzCommon = new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK");
			if (jcNzCommon != null) {
				jcNzCommon.CallStatic ("clearAllParams");
			}
		}

		/** Beltarix Api Class. */
		public static class Api {

			/// <summary>
			/// Nested Java classes are addressed as "Outer$Inner", the standard Java binary name.
			/// This one handle serves every method of Api.
			/// </summary>
			private static AndroidJavaClass jcNz =
				new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Api");

			/// <summary>
			/// apiInit and apiCreate both take an InitApiObserver and pass it through as the only
			/// argument of the Java call with the same name.
			/// </summary>
			public static void apiInit(InitApiObserver listner) {
				jcNz.CallStatic ("apiInit", listner);
			}

			public static void apiCreate(InitApiObserver initApiObserver) {
				jcNz.CallStatic ("apiCreate", initApiObserver);
			}

			public static void getUserProfile(UserProfileObserver observer) {
				if (jcNz != null) {
					jcNz.CallStatic ("getUserProfile", observer);
				}
			}

			/// <summary>
			/// The optional observer picks the Java overload: updateUserDetails() sends
			/// CallStatic("updateUserDetails") with no arguments, while updateUserDetails(obs)
			/// sends ("updateUserDetails", obs). A null observer is never sent as an argument.
			/// </summary>
			public static void updateUserDetails(UpdateUserProfileObserver observer = null) {
				if (jcNz != null) {
					if (observer != null) {
						jcNz.CallStatic ("updateUserDetails", observer);
					} else {
						jcNz.CallStatic ("updateUserDetails");
					}
				}
			}

			public static void getAppAttributes(AppAttributeObserver observer) {
				if (jcNz != null) {
					jcNz.CallStatic ("getAppAttributes", observer);
				}
			}

			/// <summary>
			/// Works like updateUserDetails: without an observer the zero-argument Java overload is
			/// called, otherwise the one-argument overload.
			/// </summary>
			public static void updateAppAttributes(UpdateAppObserver observer = null) {
				if (jcNz != null) {
					if (observer != null) {
						jcNz.CallStatic ("updateAppAttributes", observer);
					} else {
						jcNz.CallStatic ("updateAppAttributes");
					}
				}
			}

			/// <summary>
			/// Same choice of overload as updateAppAttributes, keyed on whether an observer was
			/// given.
			/// </summary>
			public static void deleteAppAttributes(DeleteAppObserver observer = null) {
				if (jcNz != null) {
					if (observer != null) {
						jcNz.CallStatic ("deleteAppAttributes", observer);
					} else {
						jcNz.CallStatic ("deleteAppAttributes");
					}
				}
			}

			/// <summary>
			/// Same optional-observer pattern. Persist.terminate is a separate method that sends an
			/// int priority instead.
			/// </summary>
			public static void terminate(TerminateObserver observer = null) {
				if (jcNz != null) {
					if (observer != null) {
						jcNz.CallStatic ("terminate", observer);
					} else {
						jcNz.CallStatic ("terminate");
					}
				}
			}
		}

		/** BELTARIX App Class. */
		public static class App {

			/// <summary>
			/// The two log lines bracket the bridge call. If CallStatic throws, the second message
			/// is not written, so the log shows whether the Java call returned.
			/// </summary>
			public static void updateVersion(string version) {
				Debug.Log ("SUCCESS updateVersion 1");
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$App");
				jcNz.CallStatic ("updateVersion", version);
				Debug.Log ("SUCCESS updateVersion 2");
			}

			/// <summary>
			/// A null appName skips the call entirely, so the Java side never receives null from
			/// this method. The same null guard is used by every User update method.
			/// </summary>
			public static void updateAppName(string appName) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$App");
				if (jcNz != null && appName != null) {
					jcNz.CallStatic ("updateAppName", appName);
				}
			}

			public static void clearAdditionalParam() {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$App");
				if (jcNz != null) {
					jcNz.CallStatic ("clearAdditionalParam");
				}
			}

			/// <summary>
			/// App, User and Device each have an updateAdditionalParams and a clearAdditionalParam
			/// of their own. Each pair targets its own nested Java class, so parameters sent
			/// through one do not go through the others.
			/// </summary>
			public static void updateAdditionalParams(Dictionary<string, string> additionalParams) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$App");
				if (jcNz != null) {
					Debug.Log ("calling updateAdditionalParams");
					jcNz.CallStatic ("updateAdditionalParams", SydaTec.CSharpUtil.getHashMapFromDictionary (additionalParams));
					Debug.Log ("called updateAdditionalParams");
				}
			}

			/// <summary>
			/// The App getters open a fresh handle and return the Java string directly, with no
			/// null branch of their own.
			/// </summary>
			public static string getAppVersion() {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$App");
				return jcNz.CallStatic<string> ("getAppVersion");
			}

			public static string getAppName() {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$App");
				return jcNz.CallStatic<string> ("getAppName");
			}

			public static string getCreatedOnTime() {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$App");
				return jcNz.CallStatic<string> ("getCreatedOnTime");
			}

			public static string getUpdatedOnTime() {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$App");
				return jcNz.CallStatic<string> ("getUpdatedOnTime");
			}
		}

		public static class Token {

			/// <summary>
			/// The three log lines mark entry, the point just before the bridge call and its
			/// return. This helps tell a missing handle apart from a call that threw.
			/// </summary>
			public static void clearTokens() {
				Debug.Log ("inside clearTokens");
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Token");
				if (jcNz != null) {
					Debug.Log ("calling clearTokens");
					jcNz.CallStatic ("clearTokens");
					Debug.Log ("called clearTokens");
				}
			}

			/// <summary>
			/// Token values travel through the same dictionary conversion as the other parameter
			/// maps.
			/// </summary>
			public static void updateTokens(Dictionary<string, string> parms) {
				Debug.Log ("inside updateTokens");
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Token");
				if (jcNz != null) {
					Debug.Log ("calling updateTokens");
					jcNz.CallStatic ("updateTokens", SydaTec.CSharpUtil.getHashMapFromDictionary (parms));
					Debug.Log ("called updateTokens");
				}
			}
		}

		/// <summary>
		/// Every update method here skips the call when its value is null. Every getter starts from
		/// null and returns that null if no handle exists, otherwise the string the Java getter
		/// returns.
		/// </summary>
		public static class User {

			public static void updateFirstName(string firstName) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null && firstName != null) {
					jcNz.CallStatic ("updateFirstName", firstName);
				}
			}

			public static string getFirstName() {
				string firstName = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					firstName = jcNz.CallStatic<string> ("getFirstName");
				}
				return firstName;
			}

			public static string getLastName() {
				string lastName = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					lastName = jcNz.CallStatic<string> ("getLastName");
				}
				return lastName;
			}

			public static void updateLastName(string lastName) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null && lastName != null) {
					jcNz.CallStatic ("updateLastName", lastName);
				}
			}

			public static void updateEmail(string email) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null && email != null) {
					jcNz.CallStatic ("updateEmail", email);
				}
			}

			public static string getEmail() {
				string email = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					email = jcNz.CallStatic<string> ("getEmail");
				}
				return email;
			}

			/// <summary>
			/// Age is passed as a string, so the Java method is looked up with a String parameter
			/// and not a numeric one.
			/// </summary>
			public static void updateAge(string age) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null && age != null) {
					jcNz.CallStatic ("updateAge", age);
				}
			}

			public static string getAge() {
				string age = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					age = jcNz.CallStatic<string> ("getAge");
				}
				return age;
			}

			public static void updateGender(string gender) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null && gender != null) {
					jcNz.CallStatic ("updateGender", gender);
				}
			}

			public static string getGender() {
				string gender = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					gender = jcNz.CallStatic<string> ("getGender");
				}
				return gender;
			}

			public static void updateCity(string city) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null && city != null) {
					jcNz.CallStatic ("updateCity", city);
				}
			}

			public static string getCity() {
				string city = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					city = jcNz.CallStatic<string> ("getCity");
				}
				return city;
			}

			public static void updateAddress(string address) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null && address != null) {
					jcNz.CallStatic ("updateAddress", address);
				}
			}

			public static string getAddress() {
				string address = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					address = jcNz.CallStatic<string> ("getAddress");
				}
				return address;
			}

			public static void updatePhone(string phone) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null && phone != null) {
					jcNz.CallStatic ("updatePhone", phone);
				}
			}

			public static string getPhone() {
				string phone = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					phone = jcNz.CallStatic<string> ("getPhone");
				}
				return phone;
			}

			public static void updateProfilePic(string pic) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null && pic != null) {
					jcNz.CallStatic ("updateProfilePic", pic);
				}
			}

			public static string getProfilePic() {
				string profilePic = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					profilePic = jcNz.CallStatic<string> ("getProfilePic");
				}
				return profilePic;
			}

			public static void updateGameInterests(string interests) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null && interests != null) {
					jcNz.CallStatic ("updateGameInterests", interests);
				}
			}

			public static string getGameInterests() {
				string gameInterests = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					gameInterests = jcNz.CallStatic<string> ("getGameInterests");
				}
				return gameInterests;
			}

			/// <summary>
			/// Returns the Java-side identifier unchanged. The same null-default pattern as the
			/// other User getters applies.
			/// </summary>
			public static string getBeltarixId() {
				string beltarixId = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					beltarixId = jcNz.CallStatic<string> ("getBeltarixId");
				}
				return beltarixId;
			}

			public static string getCreatedOnTime() {
				string createdOnTime = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					createdOnTime = jcNz.CallStatic<string> ("getCreatedOnTime");
				}
				return createdOnTime;
			}

			public static string getUpdatedOnTime() {
				string updatedOnTime = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					updatedOnTime = jcNz.CallStatic<string> ("getUpdatedOnTime");
				}
				return updatedOnTime;
			}

			/// <summary>
			/// Like the other update methods, a null id makes no call, so an identifier cannot be
			/// cleared by passing null.
			/// </summary>
			public static void updateFBId(string fbid) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null && fbid != null) {
					jcNz.CallStatic ("updateFBId", fbid);
				}
			}

			public static void updateGoogleId(string gid) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null && gid != null) {
					jcNz.CallStatic ("updateGoogleId", gid);
				}
			}

			public static void clearAdditionalParam() {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					jcNz.CallStatic ("clearAdditionalParam");
				}
			}

			/// <summary>
			/// The value goes to the User nested class, not to the App or Device copy of this
			/// method.
			/// </summary>
			public static void updateAdditionalParams(Dictionary<string, string> additionalParams) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$User");
				if (jcNz != null) {
					Debug.Log ("calling updateAdditionalParams");
					jcNz.CallStatic ("updateAdditionalParams", SydaTec.CSharpUtil.getHashMapFromDictionary (additionalParams));
					Debug.Log ("called updateAdditionalParams");
				}
			}
		}

		/// <summary>
		/// Device exposes read-only accessors plus its own additional-param pair. Each accessor
		/// returns null only when no handle exists.
		/// </summary>
		public static class Device {

			public static string getModel() {
				string deviceModel = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Device");
				if (jcNz != null) {
					deviceModel = jcNz.CallStatic<string> ("getModel");
				}
				return deviceModel;
			}

			public static string getManufacturer() {
				string manufacturer = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Device");
				if (jcNz != null) {
					manufacturer = jcNz.CallStatic<string> ("getManufacturer");
				}
				return manufacturer;
			}

			public static string getOs() {
				string os = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Device");
				if (jcNz != null) {
					os = jcNz.CallStatic<string> ("getOs");
				}
				return os;
			}

			/// <summary>
			/// getMcc and getMnc return strings as the Java side formats them; no parsing is done
			/// here.
			/// </summary>
			public static string getMcc() {
				string mcc = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Device");
				if (jcNz != null) {
					mcc = jcNz.CallStatic<string> ("getMcc");
				}
				return mcc;
			}

			public static string getMnc() {
				string mnc = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Device");
				if (jcNz != null) {
					mnc = jcNz.CallStatic<string> ("getMnc");
				}
				return mnc;
			}

			public static string getCreatedOnTime() {
				string createdOnTime = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Device");
				if (jcNz != null) {
					createdOnTime = jcNz.CallStatic<string> ("getCreatedOnTime");
				}
				return createdOnTime;
			}

			public static string getUpdatedOnTime() {
				string updatedOnTime = null;
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Device");
				if (jcNz != null) {
					updatedOnTime = jcNz.CallStatic<string> ("getUpdatedOnTime");
				}
				return updatedOnTime;
			}

			public static void clearAdditionalParam() {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Device");
				if (jcNz != null) {
					jcNz.CallStatic ("clearAdditionalParam");
				}
			}

			public static void updateAdditionalParams(Dictionary<string, string> additionalParams) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Device");
				if (jcNz != null) {
					Debug.Log ("calling updateAdditionalParams");
					jcNz.CallStatic ("updateAdditionalParams", SydaTec.CSharpUtil.getHashMapFromDictionary (additionalParams));
					Debug.Log ("called updateAdditionalParams");
				}
			}
		}

		public static class Logger {
			/// <summary>
			/// The int goes across as a Java int. What each level value means is defined on the
			/// Java side.
			/// </summary>
			public static void setLogLevel(int lv) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Logger");
				if (jcNz != null) {
					jcNz.CallStatic ("setLogLevel", lv);
				}
			}

			/// <summary>
			/// The bool is sent as a Java boolean, and true or false is forwarded as given.
			/// </summary>
			public static void enableFileLogging(bool enable) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Logger");
				if (jcNz != null) {
					jcNz.CallStatic ("enableFileLogging", enable);
				}
			}
		}

		/** BELTARIX Analytics Class. */
		public static class Analytics {

			/// <summary>
			/// A single handle shared by all logEvent overloads, the TDLogEvent and FlurryLogEvent
			/// variants, the session calls and isEnabled.
			/// </summary>
			private static AndroidJavaClass jcNz =
				new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Analytics");

			/// <summary>
			/// The one public logEvent overload sends only the event name.
			/// </summary>
			public static void logEvent(string eventName) {
				if (jcNz != null) {
					jcNz.CallStatic ("logEvent", eventName);
				}
			}

			/// <summary>
			/// Each logEvent overload sends its arguments in its own order and with its own types.
			/// The Java method called is the one whose parameter list matches that order.
			/// </summary>
			private static void logEvent(string eventName, Dictionary<string, string> map) {
				if (jcNz != null) {
					jcNz.CallStatic ("logEvent", eventName, SydaTec.CSharpUtil.getHashMapFromDictionary (map));
				}
			}

			private static void logEvent(string eventName, Dictionary<string, string> map, string tableName) {
				if (jcNz != null) {
					jcNz.CallStatic ("logEvent", eventName, SydaTec.CSharpUtil.getHashMapFromDictionary (map), tableName);
				}
			}

			private static void logEvent(string event1, string event2, string event3) {
				if (jcNz != null) {
					jcNz.CallStatic ("logEvent", event1, event2, event3);
				}
			}

			/// <summary>
			/// The map comes before the name here, the reverse of the overload above, so this call
			/// targets a different Java logEvent signature.
			/// </summary>
			private static void logEvent(Dictionary<string, string> map, string eventName) {
				if (jcNz != null) {
					jcNz.CallStatic ("logEvent", SydaTec.CSharpUtil.getHashMapFromDictionary (map), eventName);
				}
			}

			/// <summary>
			/// The map is followed by three separate strings, in the order given.
			/// </summary>
			private static void logEvent(Dictionary<string, string> map, string event1, string event2, string event3) {
				if (jcNz != null) {
					jcNz.CallStatic ("logEvent", SydaTec.CSharpUtil.getHashMapFromDictionary (map), event1, event2, event3);
				}
			}

			/* Flurry  */
			public static void FlurryLogEvent(string eventName) {
				if (jcNz != null) {
					// Sends null in place of the map, so the Java call has the same argument count
					// as the two-argument FlurryLogEvent below.
					jcNz.CallStatic ("FlurryLogEvent", eventName, null);
				}
			}

			public static void FlurryLogEvent(string eventName, Dictionary<string, string> map) {
				if (jcNz != null) {
					jcNz.CallStatic ("FlurryLogEvent", eventName, SydaTec.CSharpUtil.getHashMapFromDictionary (map));
				}
			}

			/* Treasure data */
			public static void TDLogEvent(string eventName) {
				if (jcNz != null) {
					// The event name is sent twice, once as the name and once in the third slot
					// that the three-argument overload uses for tableName. For example,
					// TDLogEvent("level_up") sends ("level_up", null, "level_up").
					jcNz.CallStatic ("TDLogEvent", eventName, null, eventName);
				}
			}

			public static void TDLogEvent(string eventName, Dictionary<string, string> map) {
				if (jcNz != null) {
					// As the one-argument form, the event name also fills the table-name slot.
					// TDLogEvent("buy", m) sends ("buy", converted m, "buy").
					jcNz.CallStatic ("TDLogEvent", eventName, SydaTec.CSharpUtil.getHashMapFromDictionary (map), eventName);
				}
			}

			public static void TDLogEvent(string eventName, Dictionary<string, string> map, string tableName) {
				if (jcNz != null) {
					// This is the only TDLogEvent form where the caller picks a table name that
					// differs from the event name.
					jcNz.CallStatic ("TDLogEvent", eventName, SydaTec.CSharpUtil.getHashMapFromDictionary (map), tableName);
				}
			}

			/// <summary>
			/// startSession and stopSession pass their object unchanged and keep no session state
			/// on the C# side.
			/// </summary>
			public static void startSession(AndroidJavaObject a) {
				if (jcNz != null) {
					jcNz.CallStatic ("startSession", a);
				}
			}

			public static void stopSession(AndroidJavaObject a) {
				if (jcNz != null) {
					jcNz.CallStatic ("stopSession", a);
				}
			}

			/// <summary>
			/// Returns false when there is no handle, which cannot be told apart from a Java result
			/// of false.
			/// </summary>
			public static bool isEnabled() {
				if (jcNz != null) {
					return jcNz.CallStatic<bool> ("isEnabled");
				}
				return false;
			}

			/** BELTARIX TreasureData Subclass. */
			public static class TreasureData {

				/// <summary>
				/// A doubly nested Java class is addressed as "Outer$Analytics$TreasureData", and
				/// this handle is separate from the Analytics one.
				/// </summary>
				private static AndroidJavaClass jcNzTreasure =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Analytics$TreasureData");

				public static void initTreasureData(AndroidJavaObject a) {
					if (jcNzTreasure != null) {
						jcNzTreasure.CallStatic ("initTreasureData", a);
					}
				}

				/// <summary>
				/// The key string is forwarded unchanged; the Java method name keeps its spelling
				/// as written.
				/// </summary>
				public static void setEncyptionKeyTD(string encryptKey) {
					if (jcNzTreasure != null) {
						jcNzTreasure.CallStatic ("setEncyptionKeyTD", encryptKey);
					}
				}

				public static void setDefaultDatabaseTD(string dbName) {
					if (jcNzTreasure != null) {
						jcNzTreasure.CallStatic ("setDefaultDatabaseTD", dbName);
					}
				}

				public static void setDefaultTableNameTD(string dbTableName) {
					if (jcNzTreasure != null) {
						jcNzTreasure.CallStatic ("setDefaultTableNameTD", dbTableName);
					}
				}

				/// <summary>
				/// startSessionTD and endSessionTD take a table name, which is passed through as
				/// is.
				/// </summary>
				public static void startSessionTD(string dbTableName) {
					if (jcNzTreasure != null) {
						jcNzTreasure.CallStatic ("startSessionTD", dbTableName);
					}
				}

				public static void endSessionTD(string dbTableName) {
					if (jcNzTreasure != null) {
						jcNzTreasure.CallStatic ("endSessionTD", dbTableName);
					}
				}

				public static void uploadEventsTD() {
					if (jcNzTreasure != null) {
						jcNzTreasure.CallStatic ("uploadEventsTD");
					}
				}

				/// <summary>
				/// As with isEnabled, a missing handle yields false, which looks the same as a
				/// genuine "not first run".
				/// </summary>
				public static bool checkIfFirstRun() {
					if (jcNzTreasure != null) {
						return jcNzTreasure.CallStatic<bool> ("checkIfFirstRun");
					}
					return false;
				}

				/// <summary>
				/// The values here are objects, not strings, so this uses the object-valued
				/// conversion helper, getHashMapFromDictionaryObject.
				/// </summary>
				public static void addFirstEventTD(string dbTableName, Dictionary<string, object> param) {
					if (jcNzTreasure != null) {
						jcNzTreasure.CallStatic ("addFirstEventTD", dbTableName, SydaTec.CSharpUtil.getHashMapFromDictionaryObject (param));
					}
				}
			}



			/** BELTARIX AppsFlyer Subclass */
			public static class AppsFlyer {

				private static AndroidJavaClass jcNzAppsFlyer =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Analytics$AppsFlyer");

				/// <summary>
				/// Reads UnityPlayer.currentActivity, takes its Application and posts the Java
				/// initAppsFlyer call onto the Android UI thread through runOnUiThread. The lambda
				/// captures application, and its log line runs on that UI thread after the Java
				/// call returns. This method itself returns before the Java call runs.
				/// </summary>
				public static void initAppsFlyer() {
					if (jcNzAppsFlyer != null) {
						AndroidJavaClass unityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
						AndroidJavaObject unityActivity = unityClass.GetStatic<AndroidJavaObject>("currentActivity");
						AndroidJavaObject application = unityActivity.Call<AndroidJavaObject>("getApplication");
						unityActivity.Call("runOnUiThread", new AndroidJavaRunnable(() =>
							{
								jcNzAppsFlyer.CallStatic ("initAppsFlyer", application);
								Debug.Log("===== initAppsFlyer Unity");
							}));
					}
				}
					
				/// <summary>
				/// Sends the context, the event name and the object-valued map converted with
				/// getHashMapFromDictionaryObject, in that order.
				/// </summary>
				public static void trackEventAppsFlyer(AndroidJavaObject context, string eventName, Dictionary<string, object> param) {
					if (jcNzAppsFlyer != null) {
						jcNzAppsFlyer.CallStatic ("trackEventAppsFlyer", context, eventName, SydaTec.CSharpUtil.getHashMapFromDictionaryObject (param));
					}
				}
			}

		}

		/** BELTARIX Reward Merchandise Class. */
		public static class RewardMerchandise {

			/// <summary>
			/// Every RewardMerchandise method opens a fresh handle. Here the two C# bools are sent
			/// as Java booleans after the object and the game id.
			/// </summary>
			public static void init(AndroidJavaObject a, string gameID, bool debug, bool liveUrl) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$RewardMerchandise");
				jcNz.CallStatic ("init", a, gameID, debug, liveUrl);
			}

			/// <summary>
			/// checkIsUserWinner and submitWinnerDetails pass only their observer. isUserWinner,
			/// below, also takes a game id.
			/// </summary>
			public static void checkIsUserWinner(CheckIfWinnerObserver mObserver) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$RewardMerchandise");
				jcNz.CallStatic ("checkIsUserWinner", mObserver);
			}

			public static void submitWinnerDetails(CheckWinnerDetailsSubmitted mObserver) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$RewardMerchandise");
				jcNz.CallStatic ("submitWinnerDetails", mObserver);
			}

			/// <summary>
			/// isCampaignsAvailable and getCampaignsResponse return the Java values directly, a
			/// bool and a raw string, with no parsing.
			/// </summary>
			public static bool isCampaignsAvailable() {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$RewardMerchandise");
				return jcNz.CallStatic<bool> ("isCampaignsAvailable");
			}

			public static string getCampaignsResponse() {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$RewardMerchandise");
				return jcNz.CallStatic<string> ("getCampaignsResponse");
			}

			public static void isUserWinner(string gameId, IsWinnerObserver mListener) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$RewardMerchandise");
				jcNz.CallStatic ("isUserWinner", gameId, mListener);
			}

			/// <summary>
			/// All three identifiers, level included, are strings and are sent positionally before
			/// the listener. Swapping any two still compiles but sends the values into the wrong
			/// Java parameters.
			/// </summary>
			public static void checkIfUserIsLevelBaseWinner(string campaignID, string giftId, string level, LevelBaseWinnerObserver mListener) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$RewardMerchandise");
				jcNz.CallStatic ("checkIfUserIsLevelBaseWinner", campaignID, giftId, level, mListener);
			}

			public static void getLeaderboardRewards(string campaignId, LeaderboardRewardsObserver mListener) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$RewardMerchandise");
				jcNz.CallStatic ("getLeaderboardRewards", campaignId, mListener);
			}

			public static void getUpcomingCampaigns(UpcomingCampaignsObserver mListener) {
				// The two log lines bracket the bridge call, like the ones in App.updateVersion.
				Debug.Log("===== 2222 getUpcomingCampaigns");
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$RewardMerchandise");
				jcNz.CallStatic ("getUpcomingCampaigns", mListener);
				Debug.Log("===== 3333 getUpcomingCampaigns");
			}

			public static void getLevelBaseRewards(string campaignId, LevelBaseRewardsObserver mListener) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$RewardMerchandise");
				jcNz.CallStatic ("getLevelBaseRewards", campaignId, mListener);
			}

			/// <summary>
			/// Five string arguments go positionally, in the order campaignId, type_game, username,
			/// email, mobile. Because all are strings, the compiler cannot catch a swapped order.
			/// </summary>
			public static void submitWinnerRewardsDetails(string campaignId, string type_game, string username, string email, string mobile, CheckWinnerDetailsSubmitted mObserver) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$RewardMerchandise");
				jcNz.CallStatic ("submitWinnerRewardsDetails", campaignId, type_game, username, email, mobile, mObserver);
			}

			/// <summary>
			/// The score travels as a string, like age in User, followed by the device and user ids
			/// and then the observer.
			/// </summary>
			public static void submitScore(string gameName, string score, string deviceID, string userID, ScorePostObserver sObserver) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$RewardMerchandise");
				jcNz.CallStatic ("submitScore", gameName, score, deviceID, userID, sObserver);
			}
		}

		/** BELTARIX URL Class. */
		public static class URL {

			/// <summary>
			/// The URL string is forwarded unchanged; nothing here checks its format.
			/// </summary>
			public static void changeBaseURL(string url) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$URL");
				if (jcNz != null) {
					jcNz.CallStatic ("changeBaseURL", url);
				}
			}
		}

		/** BELTARIX Notification Class. */
		public static class Notification {

			/// <summary>
			/// One handle shared by all Notification methods. Persist.Notification uses a different
			/// nested Java class.
			/// </summary>
			private static AndroidJavaClass jcNz =
				new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Notification");

			/// <summary>
			/// Returns a raw Java builder handle; callers continue with Call on it. It is null only
			/// when no handle exists.
			/// </summary>
			public static AndroidJavaObject getNotificationBuilder() {
				AndroidJavaObject notificationBuilder = null;
				if (jcNz != null) {
					notificationBuilder = jcNz.CallStatic<AndroidJavaObject> ("getNotificationBuilder");
				}
				return notificationBuilder;
			}

			/// <summary>
			/// limit crosses as a Java int, together with the observer.
			/// </summary>
			public static void getNotification(int limit, GetNotificaitonObserver observer) {
				jcNz.CallStatic ("getNotification", limit, observer);
			}

			/// <summary>
			/// Each observer and observer-free pair is chosen by C# overload resolution at compile
			/// time, and each maps to a Java overload with the matching argument count.
			/// </summary>
			public static void pushNotification(AndroidJavaObject json, PostNotificationObserver observer) {
				jcNz.CallStatic ("pushNotification", json, observer);
			}

			public static void pushNotification(AndroidJavaObject json) {
				jcNz.CallStatic ("pushNotification", json);
			}

			/// <summary>
			/// enable and disable follow the same pattern: with an observer, a one-argument Java
			/// call, and without one, a zero-argument call.
			/// </summary>
			public static void enable(NotificationToggleListener observer) {
				jcNz.CallStatic ("enable", observer);
			}

			public static void enable() {
				jcNz.CallStatic ("enable");
			}

			public static void disable(NotificationToggleListener observer) {
				jcNz.CallStatic ("disable", observer);
			}

			public static void disable() {
				jcNz.CallStatic ("disable");
			}

			/// <summary>
			/// subscribeToTopic and unSubscribeToTopic take the topic string, plus an optional
			/// observer of their own type.
			/// </summary>
			public static void subscribeToTopic(string topic, NotificationSubscribeObserver observer) {
				jcNz.CallStatic ("subscribeToTopic", topic, observer);
			}

			public static void subscribeToTopic(string topic) {
				jcNz.CallStatic ("subscribeToTopic", topic);
			}

			public static void unSubscribeToTopic(string topic, NotificationUnSubscribeObserver observer) {
				jcNz.CallStatic ("unSubscribeToTopic", topic, observer);
			}

			public static void unSubscribeToTopic(string topic) {
				jcNz.CallStatic ("unSubscribeToTopic", topic);
			}

			/// <summary>
			/// The googleAppId string is forwarded unchanged.
			/// </summary>
			public static void enableGCMNotification(string googleAppId) {
				jcNz.CallStatic ("enableGCMNotification", googleAppId);
			}

			public static void registerGCMListener(AndroidJavaObject a, GCMListener listener) {
				jcNz.CallStatic ("registerGCMListener", listener);
			}

			/// <summary>
			/// Same null-default pattern as getNotificationBuilder, but it calls the Java
			/// getNotificationDecorationBuilder.
			/// </summary>
			public static AndroidJavaObject getNotificationDecorationBuilder() {
				AndroidJavaObject notificationBuilder = null;
				if (jcNz != null) {
					notificationBuilder = jcNz.CallStatic<AndroidJavaObject> ("getNotificationDecorationBuilder");
				}
				return notificationBuilder;
			}

			/// <summary>
			/// Takes a Java object handle and forwards it unchanged.
			/// </summary>
			public static void customizeNotificationWhenAppNotRunning(AndroidJavaObject dec) {
				jcNz.CallStatic ("customizeNotificationWhenAppNotRunning", dec);
			}
		}

		/** BELTARIX Resource Class. */
		public static class Resource {

			/// <summary>
			/// Both lookups return Java ints through CallStatic&lt;int&gt;. The name and type
			/// strings are forwarded as given.
			/// </summary>
			private static AndroidJavaClass jcNz =
				new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Resource");

			public static int getApplicationResourceId(string resourceName, string resourceType) {
				return jcNz.CallStatic<int> ("getApplicationResourceId", resourceName, resourceType);
			}

			public static int getSystemResourceId(string resourceName, string resourceType) {
				return jcNz.CallStatic<int> ("getSystemResourceId", resourceName, resourceType);
			}
		}

		/** BELTARIX Event Class. */
		public static class Event {

			/// <summary>
			/// Shared by getEventBuilder and by postEvent, which also uses it for the final event
			/// call.
			/// </summary>
			private static AndroidJavaClass jcNz =
				new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Event");

			public static AndroidJavaObject getEventBuilder() {
				AndroidJavaObject eventBuilder = null;
				if (jcNz != null) {
					eventBuilder = jcNz.CallStatic<AndroidJavaObject> ("getEventBuilder");
				}
				return eventBuilder;
			}

			/// <summary>
			/// Builds an org.json.JSONObject holding one key, "message", and passes it as the data
			/// of a builder chain. Each setter returns the object the next call runs on, and build
			/// yields the event. That event is then sent to the static Java event method, so the
			/// order setName, setType, setData, build is the order of the chain.
			/// </summary>
			public static void postEvent(string name, string type, string message) {

				//create message object
				AndroidJavaObject msgObject = new AndroidJavaObject ("org.json.JSONObject");
				// JSONObject.put returns the same object. Its result is requested as
				// AndroidJavaObject only to match the method signature and is not used.
				msgObject.Call<AndroidJavaObject> ("put", "message", message);

				//create builder
				AndroidJavaObject eventBuilder = getEventBuilder ();
				// If getEventBuilder returned null, this Call would be made on a null reference.
				AndroidJavaObject eventObject = eventBuilder.Call<AndroidJavaObject> ("setName", name)
					.Call<AndroidJavaObject> ("setType", type)
					.Call<AndroidJavaObject> ("setData", msgObject)
					.Call<AndroidJavaObject> ("build");

				jcNz.CallStatic ("event", eventObject);
			}
		}

		/** BELTARIX Push Class. */
		public static class Push {

			/// <summary>
			/// Opens a fresh handle and passes the app id and the observer.
			/// </summary>
			public static void getGCMId(string googleAppId, GCMIdObserver observer) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Push");
				jcNz.CallStatic ("getGCMId", googleAppId, observer);
			}
		}

		/** BELTARIX AppConfig Class. */
		public static class AppConfig {

			/// <summary>
			/// A single handle for all AppConfig methods. getAppConfigString returns a plain
			/// string, while getAppConfig returns a raw Java object handle.
			/// </summary>
			private static AndroidJavaClass jcNz =
				new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$AppConfig");

			public static string getAppConfigString() {
				return jcNz.CallStatic<string> ("getAppConfigString");
			}

			public static AndroidJavaObject getAppConfig() {
				return jcNz.CallStatic<AndroidJavaObject> ("getAppConfig");
			}

			/// <summary>
			/// initialSave and updateParams both take one string and forward it unchanged.
			/// </summary>
			public static void initialSave(string sdkParams) {
				jcNz.CallStatic ("initialSave", sdkParams);
			}

			public static void updateParams(string sdkParams) {
				jcNz.CallStatic ("updateParams", sdkParams);
			}

			public static void reflectFromAppConfig() {
				jcNz.CallStatic ("reflectFromAppConfig");
			}

			public static string getGameConfig() {
				return jcNz.CallStatic<string> ("getGameConfig");
			}

			/// <summary>
			/// The Java method names keep their spelling as written; the leaderboard key is passed
			/// as given.
			/// </summary>
			public static string getLeaderboradID(string leaderboard) {
				return jcNz.CallStatic<string> ("getLeaderboradID", leaderboard);
			}

			public static string getLeaderboradTitle(string leaderboard) {
				return jcNz.CallStatic<string> ("getLeaderboradTitle", leaderboard);
			}
		}
		/** BELTARIX Util Class. */
		public static class Util {

			/// <summary>
			/// A single handle for all Util methods. None of them checks it for null.
			/// </summary>
			private static AndroidJavaClass jcNz =
				new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Util");

			public static void askPermission(AndroidJavaObject a, AskPermissionObserver listner) {
				jcNz.CallStatic ("askPermission", a, listner);
			}

			public static bool hasPermissionGranted(string permission) {
				return jcNz.CallStatic<bool> ("hasPermissionGranted", permission);
			}

			/// <summary>
			/// The int is forwarded unchanged; the Java method name keeps its spelling as written.
			/// </summary>
			public static void setReuqestTimeout(int timeOutInMillis) {
				jcNz.CallStatic ("setReuqestTimeout", timeOutInMillis);
			}

			public static bool isApiInited() {
				return jcNz.CallStatic<bool> ("isApiInited");
			}

			public static string getUserId() {
				return jcNz.CallStatic<string> ("getUserId");
			}

			public static string getCurrentDate() {
				return jcNz.CallStatic<string> ("getCurrentDate");
			}

			public static string getCurrentTime() {
				return jcNz.CallStatic<string> ("getCurrentTime");
			}

			public static string getAppVersion() {
				return jcNz.CallStatic<string> ("getAppVersion");
			}

			public static string getSessionID() {
				return jcNz.CallStatic<string> ("getSessionID");
			}

			/// <summary>
			/// CallStatic&lt;T&gt; takes the JNI return type from T, so the int and long used here
			/// must match the return types declared by the Java methods.
			/// </summary>
			public static int getLifeTimeSessionNumber() {
				return jcNz.CallStatic<int> ("getLifeTimeSessionNumber");
			}

			public static long getLifeTimeDay() {
				return jcNz.CallStatic<long> ("getLifeTimeDay");
			}

			public static bool checkAppSubscription() {
				return jcNz.CallStatic<bool> ("checkAppSubscription");
			}

			public static bool isOnline() {
				return jcNz.CallStatic<bool> ("isOnline");
			}
		}

		/** BELTARIX Acquisition Class. */
		public static class Acquisition {

			private static AndroidJavaClass jcNz =
				new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Acquisition");

			/// <summary>
			/// Converts the Java install-data map with the same helper that getParams uses. It
			/// returns null only when no handle exists.
			/// </summary>
			public static Dictionary<string, string> getInstallData() {
				if (jcNz != null) {
					AndroidJavaObject hashMap = jcNz.CallStatic<AndroidJavaObject> ("getInstallData");
					return SydaTec.CSharpUtil.getDictionaryFromHashMap (hashMap);
				}
				return null;
			}
		}

		/** BELTARIX ExitAds Class. */
		public static class ExitAds {

			/// <summary>
			/// isExitAdReady and showExitAd are independent forwards; showExitAd does not check
			/// readiness first.
			/// </summary>
			private static AndroidJavaClass jcNz =
				new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$ExitAds");

			public static bool isExitAdReady() {
				if (jcNz != null) {
					return jcNz.CallStatic<bool> ("isExitAdReady");
				}
				return false;
			}

			public static void showExitAd() {
				if (jcNz != null) {
					jcNz.CallStatic ("showExitAd");
				}
			}
		}

		/** BELTARIX CrossPromotion Class. */
		public static class CrossPromotion {

			/// <summary>
			/// isCPReady and showCP follow the same pattern as ExitAds: the check and the show call
			/// are separate.
			/// </summary>
			private static AndroidJavaClass jcNz =
				new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$CrossPromotion");

			public static bool isCPReady() {
				if (jcNz != null) {
					return jcNz.CallStatic<bool> ("isCPReady");
				}
				return false;
			}

			public static void showCP() {
				if (jcNz != null) {
					jcNz.CallStatic ("showCP");
				}
			}
		}

		/** BELTARIX Offerwall Class. */
		public static class Offerwall {

			/// <summary>
			/// isOfferAvailable returns false when no handle exists. showOfferwall does not consult
			/// isOfferAvailable before sending the observer.
			/// </summary>
			private static AndroidJavaClass jcNz =
				new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Offerwall");

			public static bool isOfferAvailable() {
				if (jcNz != null) {
					return jcNz.CallStatic<bool> ("isOfferAvailable");
				}
				return false;
			}

			public static void showOfferwall(FyberObserver fObserver) {
				if (jcNz != null) {
					jcNz.CallStatic ("showOfferwall", fObserver);
				}
			}
		}

		/** BELTARIX Firebase Class. */
		public static class FirebaseNSDK {

			/// <summary>
			/// Opens a fresh handle per call and returns the Java string directly.
			/// </summary>
			public static string getFCMTokenId() {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$FirebaseNSDK");
				return jcNz.CallStatic<string> ("getFCMTokenId");
			}
		}

		/// <summary>
		/// These methods share their names with the Api and Notification calls but send an int
		/// priority instead of an observer, and they target the Java class "$Persist".
		/// </summary>
		public static class Persist {

			public static void updateUserDetails(int priority) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Persist");
				jcNz.CallStatic ("updateUserDetails", priority);
			}

			public static void updateAppAttributes(int priority) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Persist");
				jcNz.CallStatic ("updateAppAttributes", priority);
			}

			public static void deleteAppAttributes(int priority) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Persist");
				jcNz.CallStatic ("deleteAppAttributes", priority);
			}

			public static void terminate(int priority) {
				AndroidJavaClass jcNz =
					new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Persist");
				jcNz.CallStatic ("terminate", priority);
			}

			/// <summary>
			/// The doubly nested Java class "$Persist$Notification" is separate from the plain
			/// Notification handle.
			/// </summary>
			public static class Notification {

				/// <summary>
				/// The JSON object handle is sent first and the int priority second.
				/// </summary>
				public static void pushNotification(AndroidJavaObject jsonpushData, int priority) {
					AndroidJavaClass jcNz =
						new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Persist$Notification");
					jcNz.CallStatic ("pushNotification", jsonpushData, priority);
				}

				public static void enable(int priority) {
					AndroidJavaClass jcNz =
						new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Persist$Notification");
					jcNz.CallStatic ("enable", priority);
				}

				public static void disable(int priority) {
					AndroidJavaClass jcNz =
						new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Persist$Notification");
					jcNz.CallStatic ("disable", priority);
				}

				/// <summary>
				/// The topic string is sent first, followed by the int priority.
				/// </summary>
				public static void subscribeToTopic(string topic, int priority) {
					AndroidJavaClass jcNz =
						new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Persist$Notification");
					jcNz.CallStatic ("subscribeToTopic", topic, priority);
				}

				public static void unSubscribeToTopic(string topic, int priority) {
					AndroidJavaClass jcNz =
						new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Persist$Notification");
					jcNz.CallStatic ("unSubscribeToTopic", topic, priority);
				}
			}

			/// <summary>
			/// Each call opens a fresh handle on "$Persist$Event".
			/// </summary>
			public static class Event {

				/// <summary>
				/// The event object handle is sent first and the int priority second, to the Java
				/// method spelled "persistevent".
				/// </summary>
				public static void persistevent(AndroidJavaObject eventData, int priority) {
					AndroidJavaClass jcNz =
						new AndroidJavaClass ("in.co.cc.nsdk.NAZARASDK$Persist$Event");
					jcNz.CallStatic ("persistevent", eventData, priority);
				}
			}
		}
	}



}

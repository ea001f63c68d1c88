/*
 * Holds an empty static hook for registering model class aliases.
 */
namespace cn.gecko {
	using cn.gecko.broadcast;
	using com.obrevel.xy.modules;

	public class BaseClassAliasRegister {
		

		public static void registerAllModel () {
		}
	}
}

using Soomla.Store;

/// <summary>
/// The store's goods, in the order the store's buy buttons use them.
/// </summary>
public class SoomlaTest {

	public static VirtualGood[] goods = {
		new VirtualGood ("all_items"),
		new VirtualGood ("all_juice_flavours"),
		new VirtualGood ("level_five")
	};
}

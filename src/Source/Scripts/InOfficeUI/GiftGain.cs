/*
 * Pairs a gift definition with how many were received, starting at zero.
 */
using UnityEngine;

public class GiftGain {
	public GiftData	data_ref;
	public	int		count;

	public	GiftGain(GiftData gift_data){
		data_ref = gift_data;
		count = 0;
	}
}

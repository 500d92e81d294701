/// <summary>
/// Lists four operation kinds: order_n, order_time, query and unsubscribe.
/// </summary>
public enum mmFunc
{
    order_n, order_time, query, unsubscribe
}

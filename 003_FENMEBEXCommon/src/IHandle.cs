namespace FENMEBEX.Common
{
	/// <summary>
	/// 事件订阅者: what EventHelper calls for each message published to a subscribed session.
	/// </summary>
	public interface IHandle
	{
		void Handle(string session, object data, bool isSucess);
	}
}

// Stand-in for Unity's Addressables: a reference loads, at once, the asset it was made with.
using System.Threading.Tasks;

namespace UnityEngine.AddressableAssets
{
	public class AssetReferenceT<TObject>
	{
		private readonly TObject _asset;

		public AssetReferenceT(TObject asset)
		{
			_asset = asset;
		}

		public AsyncOperationHandle<T> LoadAssetAsync<T>()
		{
			return new AsyncOperationHandle<T>(Task.FromResult((T)(object)_asset));
		}
	}

	public readonly struct AsyncOperationHandle<TObject>
	{
		public AsyncOperationHandle(Task<TObject> task)
		{
			Task = task;
		}

		public Task<TObject> Task { get; }
	}
}

/*
 * Serves map tiles from PNG files packaged in the app's assets. The map calls GetTile with tile
 * coordinates, and the provider builds an asset path from them. It then copies that file's bytes
 * and wraps them in a 256-by-256 tile, or returns null when reading fails.
 */
using System;
using System.IO;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

namespace DalleVan
{
    public class CustomMapTileProvider : Java.Lang.Object, Android.Gms.Maps.Model.ITileProvider
    {
        private Android.Content.Res.AssetManager mAssets;
     
        public CustomMapTileProvider(Android.Content.Res.AssetManager assets)
        {
            mAssets = assets;
        }
     
        private static int TILE_WIDTH = 256;
        private static int TILE_HEIGHT = 256;
        private static int BUFFER_SIZE = 16384;
     
        private byte[] readTileImage(int x, int y, int zoom) {
            try {
                var fileName = getTileFilename(x, y, zoom);
                using (StreamReader s = new StreamReader(mAssets.Open(fileName)))
                {
                    using (var memoryStream = new MemoryStream())
                    {
                        // Copies from BaseStream, so the PNG bytes are never decoded as text.
                        s.BaseStream.CopyTo(memoryStream);
                        return memoryStream.ToArray();
                    }
                }
            } catch (Exception) {
                // Any failure, including a missing asset, ends here, and GetTile hands the map
                // null instead of a tile.
                return null;
            }
        }
     
        private String getTileFilename(int x, int y, int zoom) {
            // Zoom comes first in the path: x=3, y=5, zoom=16 gives tiles/16/3/5.png.
            return "tiles/" + zoom + "/" + x + "/" + y + ".png";
        }

        Tile Android.Gms.Maps.Model.ITileProvider.GetTile(int x, int y, int zoom)
        {
            byte[] image = readTileImage(x, y, zoom);
            return image == null ? null : new Tile(TILE_WIDTH, TILE_HEIGHT, image);
        }

        public void Dispose()
        {
        }
    }
}

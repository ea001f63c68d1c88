/*
 * Static weather row, which SceneDto and SceneWeatherNotify fetch by id.
 */
namespace com.obrevel.xy.modules.scene.data
{
    public class Weather
    {
        public int id;
        public string name;
    }
}

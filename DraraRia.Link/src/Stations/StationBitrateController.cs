/*
 * Matches the encoder's target bitrate and frame rate to what the link actually delivers.
 * Configure sets the frame size, the maximum Fps and an optional user cap, and seeds the target
 * when the size changes. OnAck feeds RTT samples and delivered bytes into a one-second sliding
 * window. Update is called periodically with the sender's pending bytes; it either cuts the target
 * on congestion or grows it by 8% per second, then derives Fps. FrameSent, QuietRefreshDue and
 * RefreshSent form a separate timer for one refresh after the picture stops changing.
 */
namespace DraraRia.Link.Stations;

/// <summary>
/// 讓編碼速度跟網路送得動的速度對齊。
///
/// 目標位元率不是設定值本身，而是今天以來觀察到的送出速率，再乘一點成長空間。
/// 第一次送圖會用設定值的一半試，之後每一幀回報的剩餘緩衝區不再減少就往下降。
/// 速率一掉下去，Fps 也跟著降，一張圖編碼到送出做完的時間會隨之拉長。
/// </summary>
public sealed class StationBitrateController
{
    public const int MinKbps = 150;
    /// <summary>沒有新幀時補送完整圖的間隔。畫面停住 0.5 秒後會補送一次。</summary>
    public const int QuietRefreshMs = 500;
    private readonly double _bitsPerPixel;
    private long _deliveredBytes;

    public StationBitrateController(double bitsPerPixel = 0.2) { _bitsPerPixel = bitsPerPixel; }

    public int Fps { get; private set; } = 30;
    public int TargetKbps => (int)Math.Round(_target);
    /// <summary>依觀察到的 RTT 決定可以在送出端提前排幾幀。</summary>
    public int InFlightLimit => Math.Min(8, Math.Max(2, (int)Math.Ceiling(Fps * SmoothedRttMs / 1000.0) + 1));
    public double SmoothedRttMs { get; private set; }
    public double MinRttMs => _minRtt;
    public double DeliveryKbps { get; private set; }
    public bool Congested { get; private set; }

    /// <summary>依這個串流的幀尺寸與 Fps 算出的固定上限。達到這個速率已足以讓客戶端顯示正確影像。</summary>
    public int SoftCeilingKbps => (int)Math.Max(300, (double)_width * _height * _maxFps * _bitsPerPixel / 1000);
    /// <summary>實際上限。使用者怎麼調整一律以此為準，0 代表自動。</summary>
    public int CeilingKbps => _maxKbps <= 0 ? SoftCeilingKbps : Math.Max(MinKbps, _maxKbps);
    /// <summary>畫面靜止時的補圖上限。用固定的高比率，無法確認的時候才能讓文字回來。</summary>
    public int RefreshKbps => _maxKbps <= 0 ? Math.Max(TargetKbps * 3, SoftCeilingKbps) : CeilingKbps;

    public void Configure(int width, int height, int maxFps, int maxKbps)
    {
        maxFps = Math.Clamp(maxFps, 1, 60);
        // _target == 0 catches the first call, so the seed runs once even if width and height
        // start at zero.
        var changed = width != _width || height != _height || _target == 0;
        (_width, _height, _maxFps, _maxKbps) = (width, height, maxFps, Math.Max(0, maxKbps));
        if (changed)
        {
            // 不從上限起步。高解析度一開始就給最高速，佇列在慢慢往下降的那段時間
            // Fps 也是最高，整段等待時間被直接推高。先給一半，之後照實際送出再往上逼。
            _target = Math.Min(CeilingKbps, Math.Max(1000, SoftCeilingKbps * 0.5));
            Fps = maxFps;
        }
        // This runs on every call, so a lowered user cap takes effect even when the size did not
        // change.
        _target = Math.Clamp(_target, MinKbps, CeilingKbps);
        Fps = Math.Min(Fps, maxFps);
        UpdateFps();
    }

    public void OnAck(long nowMs, double rttMs, int bytes)
    {
        // Exponential moving average that gives the new sample a weight of 0.2; the first sample
        // is taken as is.
        SmoothedRttMs = SmoothedRttMs == 0 ? rttMs : SmoothedRttMs * 0.8 + rttMs * 0.2;
        // 見過的最低 RTT 代表線路本身的延遲。經過一陣子就重算一次，線路變慢時才不會一直卡在過去某個低點。
        if (_minRtt == 0 || rttMs <= _minRtt || nowMs - _minRttAt > MinRttWindowMs)
        {
            // The 0.1 ms floor keeps _minRtt nonzero, because zero means no sample yet.
            _minRtt = Math.Max(0.1, rttMs); _minRttAt = nowMs;
        }
        _delivered.Enqueue((nowMs, bytes));
        _deliveredBytes += bytes;
        Trim(nowMs);
    }

    /// <summary>
    /// Drops samples older than one second and divides the kept bytes*8 by the span in
    /// milliseconds, which gives kilobits per second; a single sample or a span under 200 ms
    /// reports 0.
    /// </summary>
    private void Trim(long nowMs)
    {
        while (_delivered.Count > 0 && nowMs - _delivered.Peek().Time > 1000)
            _deliveredBytes -= _delivered.Dequeue().Bytes;
        var span = _delivered.Count > 1 ? nowMs - _delivered.Peek().Time : 0;
        DeliveryKbps = span >= 200 ? _deliveredBytes * 8.0 / Math.Max(span, 1) : 0;
    }

    public void Update(long nowMs, long pendingBytes)
    {
        Trim(nowMs);
        // The first call sees an elapsed time of 0, and gaps over a second count as one second, so
        // a long pause cannot multiply growth.
        var elapsed = _lastUpdate < 0 ? 0 : Math.Clamp(nowMs - _lastUpdate, 0, 1000);
        _lastUpdate = nowMs;

        // 快幀連續流的時候，網路緩衝區一定會殘留上一張圖的位元組。
        // 拿它當擁塞訊號會在每一張圖上都判定成塞住，速率一路掉到下限不再回來。
        // 真的要判擁塞，就用能量測到的訊號：送出端超過一張目標幀大小還在長大。
        var frameLimit = Math.Max(32768, _target * 125 * 0.15);
        var queueBuilding = pendingBytes > frameLimit && pendingBytes > _lastPending;
        _lastPending = pendingBytes;

        // RTT 比見過的最低值多太多就代表線路開始排隊，不等堵塞錯誤出現才退。
        // 這個訊號跟送出端緩衝無關，不會像上面那個一樣被連續幀誤判。
        var rttRising = _minRtt > 0 && SmoothedRttMs > _minRtt + RttMargin;
        Congested = queueBuilding || rttRising;
        if (Congested)
        {
            // 一段時間內的堵塞事件要當成一次退讓，不然每張 ACK 都退一次會瞬間掉到下限。
            // 退到送達速率附近最有效：佇列裡那些幀不是等發送，是線路本身撐不住。
            // 但下修比出現擁塞的目標還少時不能拉太低，要照著實際送達速率踩，不能讓估計一路掉。
            if (nowMs - _lastDecrease >= Math.Max(DecreaseIntervalMs, (long)SmoothedRttMs))
            {
                // Example: a target of 4000 with 2000 delivered gives max(1700, 2000) = 2000; with
                // no usable delivery rate the target drops 15% to 3400.
                var floor = DeliveryKbps > 0 && DeliveryKbps < _target ? Math.Max(0.85 * DeliveryKbps, 0.5 * _target)
                    : 0.85 * _target;
                _target = Math.Max(MinKbps, floor);
                _lastDecrease = nowMs;
            }
        }
        else if (elapsed > 0) _target = Math.Min(CeilingKbps, _target * Math.Pow(1.08, elapsed / 1000.0));
        _target = Math.Clamp(_target, MinKbps, CeilingKbps);
        UpdateFps();
    }

    private void UpdateFps()
    {
        // 高品質是固定成本、流量隨 Fps 線性增加。速率低於這個門檻就一起降，
        // 一張圖的送出時間就會對半減 — 等待時間最主要的部分。
        var normalKbps = SoftCeilingKbps * 0.2;
        // Example: a soft ceiling of 12441 gives a 2488 threshold; a target of 1244 with 30 max
        // Fps yields 15 Fps, and never below 5 (or the max if that is smaller).
        Fps = _target >= normalKbps || normalKbps <= 0 ? _maxFps
            : Math.Clamp((int)Math.Round(_maxFps * _target / normalKbps), Math.Min(5, _maxFps), _maxFps);
    }

    /// <summary>送完當前畫面後過一陣子再補一張高品質的完整圖，文字可以保持清楚。</summary>
    public void FrameSent(long nowMs, bool changed)
    {
        // Unchanged frames leave the timer alone, so the quiet interval counts from the last real
        // change.
        if (!changed) return;
        _lastChange = nowMs; _refreshDone = false;
    }

    /// <summary>
    /// True once per change, from 500 ms after it until RefreshSent; a _lastChange of -1 means no
    /// frame has changed yet.
    /// </summary>
    public bool QuietRefreshDue(long nowMs) =>
        !_refreshDone && _lastChange >= 0 && nowMs - _lastChange >= QuietRefreshMs;

    public void RefreshSent() => _refreshDone = true;

    // 超過 RTT 最低值這麼多才算線路在排隊。取大一點，避免客戶端處理 ACK 的正常延遲被當成擁塞。
    private const double RttMargin = 80;
    private const long MinRttWindowMs = 10_000, DecreaseIntervalMs = 250;
    private long _lastUpdate = -1;
    private int _width, _height, _maxKbps;
    private double _target;
    private readonly Queue<(long Time, int Bytes)> _delivered = new();
    private long _lastPending;
    private double _minRtt; private long _minRttAt;
    /// <summary>
    /// Half of MinValue lets nowMs - _lastDecrease avoid overflow, and the first congestion cut
    /// always passes the interval check.
    /// </summary>
    private long _lastDecrease = long.MinValue / 2;
    private int _maxFps = 30;
    private long _lastChange = -1; private bool _refreshDone = true;
}

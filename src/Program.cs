/*
 * Builds a device code from the first network interface reported as up: its physical-address bytes
 * are summed and multiplied by 673. That code and a License.txt path in the current directory go
 * to the license form. If LicenseCheck fails, the form is shown as a dialog, and cancelling it
 * ends Main before Form1 runs.
 */
using LicenceForm;
using System;
using System.Windows.Forms;

namespace _MCE
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //사용하는 네트워크의 MAC Address 를 확인해서 유효한 인터페이스 상태의 맥 주소를 가져온다
            System.Net.NetworkInformation.NetworkInterface[] nics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            bool first = true;
            // Stays 0 when no interface is up, so the key becomes "0".
            int device_code = 0;
            foreach (System.Net.NetworkInformation.NetworkInterface adapter in nics)
            {
                // The first flag limits this to the first up interface; later ones are skipped.
                if (adapter.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up && first)
                {

                    first = false;
                    System.Net.NetworkInformation.PhysicalAddress pAddress = adapter.GetPhysicalAddress();
                    byte[] address = pAddress.GetAddressBytes();
                    String MAC = System.BitConverter.ToString(address);
                    int mac_sum = 0;
                    Array.ForEach(address, delegate (byte i)
                    {
                        mac_sum += i;
                    });
                    // For example, bytes summing to 600 give 600 * 673 = 403800.
                    int factor = 673;

                    //맥주소를 가져오지 못하는 상황일 수 있으니 0 이면
                    //100 ~ 300 랜덤한 정수 생성
                    if (mac_sum == 0)
                    {
                        Random randNum = new Random();
                        // The upper bound is exclusive, so the sum is 100 to 299 and can differ on
                        // each run.
                        mac_sum = randNum.Next(100, 300);
                    }

                    //mac_sum 의 총합 * 특정 소수를 곱해준다
                    device_code = mac_sum * factor;
                }
            }

            license license_class = new license();

            license_class.isNormal = true;
            license_class.licenseKey = device_code.ToString();
            license_class.licenseFile = Environment.CurrentDirectory + @"\License.txt";

            if (!license_class.LicenseCheck())
            {
                license_class.ShowDialog();
                // Only Cancel exits; any other dialog result continues to the main form.
                if(license_class.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            
            Application.Run(new Form1());
        }
    }
}

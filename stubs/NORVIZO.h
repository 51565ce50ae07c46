/* Stand-in for the board maker's NORVIZO.h (the real board library is not to be had): every
   function and token the generated programs use, implemented in NORVIZO.c on plain AVR pins. */
#ifndef NORVIZO_H
#define NORVIZO_H
#include "Basis.h"

enum { IN1 = 1, IN2, IN3, IN4, IN5, IN6, IN7, IN8 };
enum { OUT1 = 1, OUT2, OUT3, OUT4, OUT5, OUT6, OUT7, OUT8 };
enum { CH1 = 1, CH2, CH3, CH4, CH5, CH6, CH7, CH8, CH9 };
enum { Released = 0, Pressed = 1 };
enum { None = 0, Sensed = 1 };
enum { Low = 0, High = 1 };
enum { OFF = 0, ON = 1 };
enum { Dark = 0, Bright = 1 };
enum { Far = 0, Near = 1 };
enum { Red = 1, Green, Blue, White, Black };
enum { L1_Motor = 1, R1_Motor, L2_Motor, R2_Motor };
enum { microseconds, Milliseconds, Seconds, Minutes, Hours };
enum { KEY_UP = 1, KEY_DOWN, KEY_LEFT, KEY_RIGHT, KEY_A, KEY_B };
enum { X_Axis, Y_Axis, Z_Axis };
enum { Less = 0, Greater = 1 };
enum { Stop, Forward, Backward, Left, Right, TurnLeft, TurnRight };

extern unsigned char _LCD_Addr; /* defined by every generated program */

void MCU_Initialization(void);
void Start_key(void);
void Set_Local_Remocon(int channel);

int Touch(int port, int state);
int Mic(int port, int state);
int IR(int port, int state, int threshold);
int Digital_Read(int port, int level);
int Analog_Read(int port, int level, int threshold);
int Cds(int port, int light, int threshold);
int Ultrasonic(int port, int range, int cm);
int Color_Sensor(int port, int colour);
int Line_Sensor(int channel, int low, int high);
int Remocon(int key);
int Gyro(int axis, int compare, int angle);

void LED(int port, int state);
void Digital_Write(int port, int level);
void Buzzer(int port, int state);
void Servo_Motor(int port, int angle);
void RGB_LED(int port, int colour);
void DC_Motor(int motor, int speed);
void Robotmotor(int direction, int speed);
void Delay(int unit, long value);
void LCD(int line, const char *text);
void OLED(int line, const char *text);
#endif
